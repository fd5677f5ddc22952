/*
 * Builds part of the tablet order book page's control tree. The parts are the filter bar, an
 * UpdatePanel that wraps the order book user control, a Yes/No cancel confirmation box, some
 * hidden inputs, and the password/token authentication controls. Each builder gets or creates one
 * control, stores it in the page field of the same name, applies the stylesheet skin and its
 * properties, wires any click handler, and returns it. Container builders call their child
 * builders in markup order and append each child through IParserAccessor.AddParsedSubObject, so
 * the call order is the render order. The order book panel builds its content later through a
 * template and refreshes asynchronously when OBbtnSubmit is clicked.
 */
namespace ASP
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Web.UI;
    using global::System.Web.UI.WebControls;
    using global::System.Web.SessionState;
    using global::System.Web;
    using global::System.Configuration;
    using global::System.Data;
    using global::System.Linq;
    using global::System.Web.Security;
    using global::System.Web.UI.HtmlControls;
    using global::System.Xml.Linq;
    using System.Web.UI.WebControls.WebParts;
    using FTWebControl;
    
    public partial class tablet_netnettablet_aspx : global::NetNetTab, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the filter bar as a server-side div and stores it in divOrderBook1 before any
        /// child exists, so page code can reach the container. The children are cmbExchange,
        /// cmbStatus, cmbProductType, cmbOrderType, OBbtnSubmit, btnCancelOrders, chkPos, chkSPOS
        /// and OBbtnBack, each separated by a literal fragment. They are emitted in exactly this
        /// sequence, so moving one call moves that control in the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivOrderBook1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divOrderBook1 = @__ctrl;
            @__ctrl.ID = "divOrderBook1";
            // The class list goes into the rendered class attribute exactly as written, trailing
            // space included.
            @__ctrl.Attributes["class"] = "bc11 container clearfix pT1 ";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            // The div is cast to IParserAccessor once and reused for every child, and
            // AddParsedSubObject appends each one to the div's controls in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlcmbExchange();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlcmbStatus();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControlcmbProductType();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.DropDownList __ctrl8;
            __ctrl8 = this.__BuildControlcmbOrderType();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl9);
            // OBbtnSubmit is the control named in the async trigger built by
            // __BuildControl__control37, so the ID it is given must stay equal to that trigger's
            // ControlID.
            FTWebControl.FTWebButton __ctrl10;
            __ctrl10 = this.__BuildControlOBbtnSubmit();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl11);
            FTWebControl.FTWebButton __ctrl12;
            __ctrl12 = this.__BuildControlbtnCancelOrders();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.CheckBox __ctrl14;
            __ctrl14 = this.__BuildControlchkPos();
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.CheckBox __ctrl16;
            __ctrl16 = this.__BuildControlchkSPOS();
            __parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl17);
            FTWebControl.FTWebButton __ctrl18;
            __ctrl18 = this.__BuildControlOBbtnBack();
            __parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl19);
            // Registers the finished div with __PageInspector_SetTraceData before returning it;
            // the values after the control are passed through unchanged, as in the other builders
            // that end this way.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 18814, 2791, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Div15 wrapper for the order book user control. __BuildControl__control35 emits
        /// the matching closing tag, so the two must stay paired around OrderBookUC in
        /// __BuildControl__control33.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <div id=\"Div15\">\r\n                                        ");
            // Only the literals built for the UpdatePanel template set TemplateControl, tying them
            // to this page; the literals of divCancel and the authentication area leave it unset.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 21764, 96, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the order book user control with new and does not consult WebObjectActivator,
        /// unlike the other builders here. It also does not end with a trace-data call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::usercontrols_orderbookuctablet_ascx __BuildControlOrderBookUC() {
            global::usercontrols_orderbookuctablet_ascx @__ctrl;
            @__ctrl = new usercontrols_orderbookuctablet_ascx();
            this.OrderBookUC = @__ctrl;
            // Attaches the new user control to the page before any of its properties are set, the
            // order a user control created in code relies on.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "OrderBookUC";
            // With view state disabled, nothing this control holds is carried across postbacks in
            // view state. Whatever it displays has to be produced again on each request, including
            // the partial refreshes of UpdateOrderBook.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes Div15 and then adds three spacer divs of class mB05, each holding a single
        /// non-breaking space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"mB05\">&nbsp;</div>\r\n                                    <div class=\"mB05\">&nbsp;</div>\r\n                                    <div class=\"mB05\">&nbsp;</div>\r\n                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 21953, 282, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdateOrderBook. It is not called directly but handed to the panel as
        /// a BuildTemplateMethod, and each instantiation appends the Div15 opening literal, the
        /// order book user control and the closing literal to the container it receives. As a
        /// result, the OrderBookUC field is set when the template is instantiated, not when the
        /// panel itself is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            // The container is whatever control the UpdatePanel passes in; appending through its
            // IParserAccessor keeps the three children in this order, so the user control renders
            // inside Div15.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl2;
            __ctrl2 = this.__BuildControlOrderBookUC();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the trigger that turns a Click of OBbtnSubmit into an asynchronous postback that
        /// refreshes UpdateOrderBook. ControlID is a plain string matched against control IDs, so
        /// it must equal the ID assigned in the OBbtnSubmit builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control37() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "OBbtnSubmit";
            // EventName selects which event of that control counts; other events raised by the
            // same button do not fire this trigger.
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the panel's trigger collection in place; the OBbtnSubmit click trigger is the only
        /// entry added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the partial-update region around the order book. When
        /// HttpRuntime.WebObjectActivator is configured, the instance comes from that service
        /// provider; otherwise it falls back to new. Most builders in this class follow the same
        /// pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdateOrderBook() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.UpdatePanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.UpdatePanel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.UpdatePanel();
            }
            // The field is assigned before content and triggers are attached, so page code sees
            // the same panel object that receives them.
            this.UpdateOrderBook = @__ctrl;
            // The content is wrapped in a CompiledTemplateBuilder instead of being built now. The
            // panel instantiates it later through __BuildControl__control33, which is when Div15
            // and OrderBookUC come into existence.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
            @__ctrl.ID = "UpdateOrderBook";
            // In Conditional mode the panel re-renders on an async postback only when one of its
            // triggers fires, a child control posts back (with the default ChildrenAsTriggers), or
            // server code calls Update. Any other async postback on the page leaves its content as
            // it was.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // The panel's own Triggers collection is read once and filled by
            // __BuildControl__control36, so the trigger is added to the collection the panel
            // already holds.
            global::System.Web.UI.UpdatePanelTriggerCollection @__tmp1 = @__ctrl.Triggers;
            this.__BuildControl__control36(@__tmp1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 21635, 863, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table of the cancel confirmation. Its closing tags come from
        /// __BuildControl__control45, so these literals and the server row between them must keep
        /// their order for the table markup to be well formed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table class=\"clear mT2\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22575, 97, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal that keeps the markup's indentation in the output; the other
            // literals holding just a line break and spaces do the same.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22746, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the question label of the cancel box and stores it in lbltext.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbltext() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lbltext = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and Text are assigned, so any values set after
            // it, such as this label's text, take precedence over values from the page's
            // stylesheet theme skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbltext";
            @__ctrl.Text = "Are you sure to cancel order";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22792, 87, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22879, 42, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of tr1 as a td, with lbltext between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl2;
            __ctrl2 = this.__BuildControllbltext();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22742, 184, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Server-side row holding the cancel question. It has an ID and a page field, so page code
        /// can reach the question row on its own, while the button row that follows is plain
        /// literal markup with no server handle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr1() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.tr1 = @__ctrl;
            @__ctrl.ID = "tr1";
            global::System.Web.UI.HtmlControls.HtmlTableCellCollection __tmp1 = @__ctrl.Cells;
            this.__BuildControl__control39(__tmp1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22672, 297, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Starts the second table row and its cell, where btnYes and btnConfirm are placed.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22969, 134, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes button of the cancel box. It keeps the default CausesValidation, so page validators
        /// run before its click reaches btnConfirm_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnYes() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Button)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Button))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Button();
            }
            this.btnYes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnYes";
            @__ctrl.Text = "Yes";
            @__ctrl.CssClass = "btn1";
            // data-role is copied verbatim into the rendered button tag as a custom attribute.
            @__ctrl.Attributes["data-role"] = "none";
            // The handler is attached while the control tree is built, before the page raises
            // postback events, so a click posted back on this button reaches btnConfirm_Click.
            @__ctrl.Click += new System.EventHandler(this.btnConfirm_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23103, 111, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23214, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The field named btnConfirm is the button labelled No, and its click goes to btnNo_Click.
        /// The Yes button is the one wired to btnConfirm_Click, so the field name and the handler
        /// name here refer to different buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnConfirm() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Button)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Button))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Button();
            }
            this.btnConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnConfirm";
            @__ctrl.Text = "No";
            // CausesValidation false lets No post back without running page validators, so the box
            // can be dismissed even when other inputs are invalid.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn1";
            @__ctrl.Attributes["data-role"] = "none";
            @__ctrl.Click += new System.EventHandler(this.btnNo_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23260, 183, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell, the row and the table opened by __BuildControl__control38 and
            // __BuildControl__control43.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23443, 162, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the cancel confirmation box in render order: the literal table opening, the
        /// server row tr1, the literal row start, Yes, No and the literal close. tr1 is a child of
        /// the div, not of an HtmlTable, so its position between the table tags comes from append
        /// order alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivCancel() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divCancel = @__ctrl;
            @__ctrl.ID = "divCancel";
            @__ctrl.Attributes["class"] = "pA2";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControltr1();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.Control __ctrl4;
            __ctrl4 = this.__BuildControlbtnYes();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.Control __ctrl6;
            __ctrl6 = this.__BuildControlbtnConfirm();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22528, 1083, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Symbol text box created invisible. A control with Visible false is not rendered, but it
        /// stays in the control tree for server code to read or set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSymbol() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtSymbol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSymbol";
            // MaxLength 12 only shows up as a maxlength attribute when the box is rendered, and it
            // caps what a browser accepts, not what server code assigns.
            @__ctrl.MaxLength = 12;
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23677, 88, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Exchange order number box, built like txtSymbol but capped at 16 characters and also
        /// starting invisible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtExchOrdNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtExchOrdNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtExchOrdNo";
            @__ctrl.MaxLength = 16;
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23795, 91, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23970, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// SOR checkbox, hidden on the server through Visible false. When shown, its TabIndex of 3
        /// places it after txtOtp at 1 and btnAuth at 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkSOR() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CheckBox))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            }
            this.chkSOR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSOR";
            @__ctrl.Text = "SOR";
            @__ctrl.TabIndex = ((short)(3));
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24004, 130, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24134, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the SOR checkbox. It is rendered with inline display:none, which hides it
        /// only in the browser. Since chkSOR inside it is also Visible false on the server, the
        /// checkbox appears only after it is made visible in server code and this div's style is
        /// changed as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldvSOR() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dvSOR = @__ctrl;
            @__ctrl.Attributes["style"] = "display: none;";
            @__ctrl.ID = "dvSOR";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control46();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl2;
            __ctrl2 = this.__BuildControlchkSOR();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23916, 254, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div of class row that holds the two message labels below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <div class=\"row\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24336, 89, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label of the authentication area. No Text is assigned here, so it shows nothing
        /// until page code or the skin sets one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblAuthMsg() {
            FTWebControl.FTWebLabel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLabel();
            }
            this.lblAuthMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuthMsg";
            @__ctrl.CssClass = "clear mT2";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24425, 85, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24510, 82, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cipher message label with its text set explicitly to empty after the skin is applied, so
        /// any skin text is overridden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblCipherMsg() {
            FTWebControl.FTWebLabel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLabel();
            }
            this.lblCipherMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCipherMsg";
            @__ctrl.CssClass = "clear mT2";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24592, 95, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24687, 74, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the password/token input. Its class is written through the Attributes
        /// collection, not through CssClass as the other labels here do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControlFTWebLabel8() {
            FTWebControl.FTWebLabel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FTWebLabel8";
            @__ctrl.Attributes["class"] = "label";
            @__ctrl.Text = "Password/Token:";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24761, 102, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <span>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24863, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Password input for the password or token, built as an HTML control, so no stylesheet
        /// skin is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputPassword __BuildControltxtOtp() {
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputPassword)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputPassword))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputPassword();
            }
            this.txtOtp = @__ctrl;
            // The type attribute is also written explicitly into the Attributes collection,
            // alongside what HtmlInputPassword itself renders.
            @__ctrl.Attributes["type"] = "password";
            @__ctrl.ID = "txtOtp";
            // tabindex is set as the raw string 1, whereas btnAuth and chkSOR use the TabIndex
            // property with 2 and 3. Together they give the keyboard order txtOtp, btnAuth,
            // chkSOR.
            @__ctrl.Attributes["tabindex"] = "1";
            // MaxLength caps the entry at 12 characters in the browser.
            @__ctrl.MaxLength = 12;
            // autocomplete off asks the browser not to offer or store earlier entries for this
            // field.
            @__ctrl.Attributes["autocomplete"] = "off";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24941, 98, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25039, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that submits the password/token, with its click handled by btnAuthenticate_Click.
        /// No Text is assigned in this builder, so its caption has to come from the skin or from
        /// page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlbtnAuth() {
            FTWebControl.FTWebButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebButton();
            }
            this.btnAuth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAuth";
            @__ctrl.TabIndex = ((short)(2));
            // The CssClass holds two class names, btn1 and pR3, rendered as one space-separated
            // attribute value.
            @__ctrl.CssClass = "btn1 pR3";
            @__ctrl.Click += new System.EventHandler(this.btnAuthenticate_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25077, 112, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25189, 38, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25299, 42, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button labelled Generate Cipher that posts back to hpGenerateCipher_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLinkButton __BuildControlhpGenerateCipher() {
            FTWebControl.FTWebLinkButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((FTWebControl.FTWebLinkButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLinkButton))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLinkButton();
            }
            this.hpGenerateCipher = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hpGenerateCipher";
            @__ctrl.Text = "Generate Cipher";
            // As with the other buttons, the handler is wired during construction so the postback
            // event finds it.
            @__ctrl.Click += new System.EventHandler(this.hpGenerateCipher_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25341, 181, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25522, 42, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label reserved for cipher errors, styled with class tcR and empty until page code
        /// assigns text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCipherError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCipherError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCipherError";
            @__ctrl.CssClass = "tcR";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25564, 73, false});
            return @__ctrl;
        }
    }
}
