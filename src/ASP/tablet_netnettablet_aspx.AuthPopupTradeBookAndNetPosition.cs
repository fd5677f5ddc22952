/*
 * Builds part of a tablet page's control tree: a hidden popup holding labels, a password input, a
 * button and a nested hidden div, then several drop-down lists, buttons and check boxes, and two
 * UpdatePanels that each host one user control. Each builder creates one control, usually stores
 * it in the page field of the same name, sets its ID, attributes and properties, and attaches
 * children by calling further builders in markup order, so a parent's child order equals its call
 * order. Most builders pass the control with fixed values to __PageInspector_SetTraceData before
 * returning it. The two panels' contents are not built directly. Each is wrapped in a
 * CompiledTemplateBuilder delegate that runs when the panel instantiates its template. Each panel
 * refreshes on the Click of a button outside it, which the panel looks up by ID string.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class tablet_netnettablet_aspx : global::NetNetTab, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a whitespace-only literal that closes the content of divGenCipher after
        /// lblCipherError; its text is just a line break and indentation carried over from the
        /// markup.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control56() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl("\r\n                                    ");
            // Five-slot array for __PageInspector_SetTraceData: slot 0 is the control, slot 1 is
            // left null, and slots 2 to 4 hold fixed values specific to this control; the same
            // shape recurs in most builders below, each with its own values.
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 25637;
            objArray[3] = 38;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds divGenCipher, a plain div rendered with class "row" and inline display:none, so
        /// its markup reaches the browser but stays hidden until client styling changes. Its
        /// children, in order, are a literal, hpGenerateCipher, a literal, lblCipherError and a
        /// closing literal. It is itself a child of divpopupSecondLevelAuth, which is also
        /// display:none, so both styles must allow display before its content can appear.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivGenCipher() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            // Storing the instance in the page field before configuring it means page code reaches
            // this same div through the field once the tree is built.
            this.divGenCipher = __ctrl;
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "row");
            
            // The ID gives the div a server identity and a rendered id; attributes set through
            // IAttributeAccessor are written into the tag exactly as given.
            __ctrl.ID = "divGenCipher";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "display: none");
            
            global::System.Web.UI.LiteralControl __parsedTextBlock46 = this.__BuildControl__control54();
            
            // The parser accessor appends each child to the div's Controls collection, so the
            // order of the AddParsedSubObject calls below is the order in which the children
            // render.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__parsedTextBlock46);
            
            // hpGenerateCipher comes from its own builder, which also assigns its page field; it
            // sits between two literals so the markup's whitespace around it is kept.
            global::FTWebControl.FTWebLinkButton __ctrl1 = this.__BuildControlhpGenerateCipher();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock47 = this.__BuildControl__control55();
            
            __parser.AddParsedSubObject(__parsedTextBlock47);
            
            // lblCipherError renders after the link button inside the same hidden div.
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblCipherError();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock48 = this.__BuildControl__control56();
            
            __parser.AddParsedSubObject(__parsedTextBlock48);
            
            // The trace call comes only after every child has been attached, so the control passed
            // here already holds its full subtree.
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 25227;
            objArray[3] = 454;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the literal that ends divpopupSecondLevelAuth; it emits a closing span tag, so
        /// it relies on a matching opening tag emitted earlier within the popup's content, and the
        /// two must be edited together.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control57() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl("\r\n                                </span>\r\n                            ");
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 25681;
            objArray[3] = 71;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the popup container divpopupSecondLevelAuth: a div with inline display:none,
        /// class popupSecondLevelAuth and title "Second Level Authentication". Children are
        /// attached in this order: literal, lblAuthMsg, literal, lblCipherMsg, literal,
        /// FTWebLabel8, literal, txtOtp, literal, btnAuth, literal, divGenCipher, closing literal.
        /// Because divGenCipher is built from here, its whole subtree, including hpGenerateCipher
        /// and lblCipherError, exists whenever this popup is built.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivpopupSecondLevelAuth() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            // Assigned to the page field first, so the field and the tree hold the same instance.
            this.divpopupSecondLevelAuth = __ctrl;
            
            __ctrl.ID = "divpopupSecondLevelAuth";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "display: none");
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "popupSecondLevelAuth");
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("title", "Second Level Authentication");
            
            global::System.Web.UI.LiteralControl __parsedTextBlock30 = this.__BuildControl__control48();
            
            // One parser accessor serves all the children below; reordering the pairs of build and
            // add calls reorders the rendered popup.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__parsedTextBlock30);
            
            global::FTWebControl.FTWebLabel __ctrl1 = this.__BuildControllblAuthMsg();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock31 = this.__BuildControl__control49();
            
            __parser.AddParsedSubObject(__parsedTextBlock31);
            
            global::FTWebControl.FTWebLabel __ctrl2 = this.__BuildControllblCipherMsg();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock32 = this.__BuildControl__control50();
            
            __parser.AddParsedSubObject(__parsedTextBlock32);
            
            global::FTWebControl.FTWebLabel __ctrl3 = this.__BuildControlFTWebLabel8();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock33 = this.__BuildControl__control51();
            
            __parser.AddParsedSubObject(__parsedTextBlock33);
            
            // txtOtp is an HtmlInputPassword, which renders as an input of type password, placed
            // after the three labels.
            global::System.Web.UI.HtmlControls.HtmlInputPassword __ctrl4 = this.__BuildControltxtOtp();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock34 = this.__BuildControl__control52();
            
            __parser.AddParsedSubObject(__parsedTextBlock34);
            
            // btnAuth is added after the password input, so in document order, and in default tab
            // order, it follows the input.
            global::FTWebControl.FTWebButton __ctrl5 = this.__BuildControlbtnAuth();
            
            __parser.AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock35 = this.__BuildControl__control53();
            
            __parser.AddParsedSubObject(__parsedTextBlock35);
            
            // divGenCipher is the last control child, so it renders below the button, followed
            // only by the closing literal.
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6 = this.__BuildControldivGenCipher();
            
            __parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock36 = this.__BuildControl__control57();
            
            __parser.AddParsedSubObject(__parsedTextBlock36);
            
            // As with the other containers, the popup is traced after its full subtree is in
            // place.
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 24200;
            objArray[3] = 1558;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblDescriptionTB with Visible set to false. Unlike the display:none divs above,
        /// an invisible server control renders no markup at all, so client script cannot reveal it;
        /// only server code that sets Visible to true makes it appear in a later response.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControllblDescriptionTB() {
            global::FTWebControl.FTWebLabel __ctrl;
            // When HttpRuntime.WebObjectActivator is set, the control is obtained from that
            // service provider, which lets the application supply instances; otherwise it is
            // created with new. The cast requires the provider to return an FTWebLabel or a
            // subtype for this request.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else {
                __ctrl = new global::FTWebControl.FTWebLabel();
            }
            
            // Field assignment happens before skinning and property setup, as in every builder
            // here, so later code sees the configured instance.
            this.lblDescriptionTB = __ctrl;
            
            // ApplyStyleSheetSkin applies the page's stylesheet theme skin for this control type
            // before the explicit settings below, so any property set afterwards overrides the
            // skin's value for that property.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "lblDescriptionTB";
            
            __ctrl.Visible = false;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 26002;
            objArray[3] = 86;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds cmbExchangeTB, a drop-down with a data-role attribute of "none" and no items;
        /// nothing in this builder populates its list.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcmbExchangeTB() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbExchangeTB = __ctrl;
            
            // Skin first, then ID and attribute, the same order used by the other skinned
            // controls.
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "cmbExchangeTB";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 26315;
            objArray[3] = 126;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds cmbProductTypeTB the same way as cmbExchangeTB: skinned, ID set, data-role
        /// "none", and no items added here.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcmbProductTypeTB() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbProductTypeTB = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "cmbProductTypeTB";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 26640;
            objArray[3] = 129;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds cmbOrderTypeTB with the same steps and again no items.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcmbOrderTypeTB() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbOrderTypeTB = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "cmbOrderTypeTB";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 26966;
            objArray[3] = 127;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds TBbtnSubmit, a visible "Submit" button with class btn1 whose Click is routed to
        /// the page's TBbtnSubmit_Click. Its ID string is also the ControlID of the
        /// AsyncPostBackTrigger built in __BuildControl__control66, so renaming the ID here without
        /// changing that trigger breaks UpdateTB's trigger lookup.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebButton __BuildControlTBbtnSubmit() {
            global::FTWebControl.FTWebButton __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebButton))));
            }
            else {
                __ctrl = new global::FTWebControl.FTWebButton();
            }
            
            this.TBbtnSubmit = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "TBbtnSubmit";
            
            // Text and CssClass are set after the skin is applied, so they win over any skin
            // values for the same properties.
            __ctrl.Text = "Submit";
            
            __ctrl.@CssClass = "btn1";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            ((global::System.Web.UI.WebControls.Button)(__ctrl)).Click += new global::System.EventHandler(this.TBbtnSubmit_Click);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27231;
            objArray[3] = 166;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds TBbtnBack, a "Back" button with class btn1 and Visible false. Its Click goes to
        /// TBbtnBack_Click, but while it is invisible it is not rendered, so the browser cannot
        /// click it; server code must make it visible first.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebButton __BuildControlTBbtnBack() {
            global::FTWebControl.FTWebButton __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebButton))));
            }
            else {
                __ctrl = new global::FTWebControl.FTWebButton();
            }
            
            this.TBbtnBack = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.@CssClass = "btn1";
            
            __ctrl.ID = "TBbtnBack";
            
            __ctrl.Text = "Back";
            
            // Visible false is set after skinning, so a skin cannot make this button visible.
            __ctrl.Visible = false;
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            ((global::System.Web.UI.WebControls.Button)(__ctrl)).Click += new global::System.EventHandler(this.TBbtnBack_Click);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27435;
            objArray[3] = 176;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that opens Div16 before TBchkPos.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control58() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl("\r\n                                ");
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27748;
            objArray[3] = 34;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds TBchkPos, a check box with text "POS" and Visible false; while invisible it is
        /// not rendered, so no checked value for it is posted back by the browser.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlTBchkPos() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CheckBox))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            }
            
            this.TBchkPos = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "TBchkPos";
            
            __ctrl.Text = "POS";
            
            // Hiding the check box leaves its surrounding Div16 rendered but empty of controls.
            __ctrl.Visible = false;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27782;
            objArray[3] = 85;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes Div16 after TBchkPos.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control59() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl("\r\n                            ");
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27867;
            objArray[3] = 30;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Div16, a server div with only an ID. Its children, in order, are a literal,
        /// TBchkPos and a literal. The div renders even while the check box inside is invisible.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv16() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.Div16 = __ctrl;
            
            __ctrl.ID = "Div16";
            
            global::System.Web.UI.LiteralControl __parsedTextBlock49 = this.__BuildControl__control58();
            
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__parsedTextBlock49);
            
            // TBchkPos is built and stored in its page field as part of building this div.
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlTBchkPos();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock50 = this.__BuildControl__control59();
            
            __parser.AddParsedSubObject(__parsedTextBlock50);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27717;
            objArray[3] = 186;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that opens Div17 before TBchkSPOS.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control60() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl("\r\n                                ");
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27964;
            objArray[3] = 34;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds TBchkSPOS, a check box with text "SPOS" that is not rendered until server code
        /// sets Visible to true.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlTBchkSPOS() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CheckBox))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            }
            
            this.TBchkSPOS = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "TBchkSPOS";
            
            __ctrl.Text = "SPOS";
            
            __ctrl.Visible = false;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27998;
            objArray[3] = 87;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes Div17 after TBchkSPOS.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control61() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl("\r\n                            ");
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 28085;
            objArray[3] = 30;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Div17 the same way as Div16, wrapping TBchkSPOS between two whitespace literals.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv17() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.Div17 = __ctrl;
            
            __ctrl.ID = "Div17";
            
            global::System.Web.UI.LiteralControl __parsedTextBlock51 = this.__BuildControl__control60();
            
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__parsedTextBlock51);
            
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlTBchkSPOS();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock52 = this.__BuildControl__control61();
            
            __parser.AddParsedSubObject(__parsedTextBlock52);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 27933;
            objArray[3] = 188;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that opens an HTML div with id Div18 around TradeBookUC; this div is plain text
        /// inside the template, not a server control, so it exists only in the rendered HTML.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control63() {
            LiteralControl __ctrl;
            // The two Replace calls force CRLF line endings whatever endings the source text has:
            // collapsing CRLF to LF first keeps the second step from producing a stray CR. For
            // example, "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc".
            __ctrl = new LiteralControl(@"
                                    <div id=""Div18"">
                                        ".Replace("\r\n", "\n").Replace("\n", "\r\n"));
            
            // Literals built inside the panel templates get TemplateControl set to this page
            // explicitly; the literals built outside templates above do not set it.
            __ctrl.TemplateControl = this;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 28273;
            objArray[3] = 96;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds TradeBookUC as a usercontrols_tradebooktabletuc_ascx. It is created with new
        /// rather than through WebObjectActivator, and it is not traced. InitializeAsUserControl
        /// attaches it to this page before its ID is set. EnableViewState false means nothing it
        /// saves to view state comes back on postback, so its contents depend on being filled again
        /// on each request.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private usercontrols_tradebooktabletuc_ascx __BuildControlTradeBookUC() {
            usercontrols_tradebooktabletuc_ascx __ctrl;
            __ctrl = new usercontrols_tradebooktabletuc_ascx();
            
            // The field is assigned only when the UpdateTB template runs, since this builder is
            // called from the template method.
            this.TradeBookUC = __ctrl;
            
            __ctrl.InitializeAsUserControl(this.Page);
            
            __ctrl.ID = "TradeBookUC";
            
            __ctrl.@EnableViewState = false;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that closes the Div18 element opened by __BuildControl__control63; the two
        /// literals must stay paired around TradeBookUC.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control64() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl(@"
                                    </div>
                                ".Replace("\r\n", "\n").Replace("\n", "\r\n"));
            
            __ctrl.TemplateControl = this;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 28462;
            objArray[3] = 78;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for UpdateTB. The UpdatePanel runs it when it instantiates
        /// ContentTemplate, passing its content container as __ctrl. It appends the opening Div18
        /// literal, TradeBookUC and the closing literal, so the user control renders inside Div18.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __parsedTextBlock53 = this.__BuildControl__control63();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__parsedTextBlock53);
            
            usercontrols_tradebooktabletuc_ascx __ctrl1 = this.__BuildControlTradeBookUC();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock54 = this.__BuildControl__control64();
            
            __parser.AddParsedSubObject(__parsedTextBlock54);
        }
        
        /// <summary>
        /// Trigger for UpdateTB: a Click on the control whose ID is "TBbtnSubmit" causes an
        /// asynchronous postback that refreshes this panel. The ID is resolved by string at run
        /// time, not by reference.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control66() {
            global::System.Web.UI.AsyncPostBackTrigger __ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            __ctrl.ControlID = "TBbtnSubmit";
            
            __ctrl.EventName = "Click";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds that single trigger to the panel's Triggers collection; UpdateTB has no other
        /// trigger declared here.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(global::System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdateTB. Its content is not built here: ContentTemplate wraps
        /// __BuildControl__control62, which the panel calls when it instantiates the template.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdateTB() {
            global::System.Web.UI.UpdatePanel __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.UpdatePanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.UpdatePanel))));
            }
            else {
                __ctrl = new global::System.Web.UI.UpdatePanel();
            }
            
            this.UpdateTB = __ctrl;
            
            // The delegate is bound to this page instance, so TradeBookUC and its literals are
            // created by this page when the template runs.
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control62));
            
            __ctrl.ID = "UpdateTB";
            
            // With Conditional mode, the panel re-renders during a partial postback only when one
            // of its triggers fires, a control inside it posts back (by default), or server code
            // calls Update(); otherwise the browser keeps its current content. For example, a
            // click on TBbtnSubmit refreshes UpdateTB but not UpdateNP.
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            // Triggers are filled while the panel is configured, before it is returned and placed
            // in the tree.
            this.__BuildControl__control65(__ctrl.Triggers);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 28151;
            objArray[3] = 652;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtSymbolTB with MaxLength 12, which renders as a maxlength attribute that limits
        /// typing in the browser. Visible false means it is not rendered, so it takes no input
        /// until server code shows it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSymbolTB() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.TextBox();
            }
            
            this.txtSymbolTB = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "txtSymbolTB";
            
            __ctrl.MaxLength = 12;
            
            __ctrl.Visible = false;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 28833;
            objArray[3] = 90;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds chkSORTB with text "SOR" and TabIndex 3. POSbtnSubmit also has TabIndex 3, and
        /// browsers order equal tab indexes by their position in the document.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkSORTB() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CheckBox))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            }
            
            this.chkSORTB = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "chkSORTB";
            
            __ctrl.Text = "SOR";
            
            __ctrl.TabIndex = ((short)(3));
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 29015;
            objArray[3] = 82;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// First list item for cmbPosition: text "Daily", value "0", marked Selected, so it is the
        /// initial selection when the list first renders.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control68() {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            __ctrl.Value = "0";
            
            __ctrl.Selected = true;
            
            __ctrl.Text = "Daily";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Second list item: text "Expiry", value "1", not selected.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control69() {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            __ctrl.Value = "1";
            
            __ctrl.Text = "Expiry";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two items in order, so index 0 is "Daily" and index 1 is "Expiry".
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control68();
            __ctrl.Add(__ctrl1);
            
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control69();
            
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds cmbPosition, a drop-down with TabIndex 1 and data-role "none". Its two items are
        /// added after skinning and attributes, so its selected value starts as "0".
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcmbPosition() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbPosition = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "cmbPosition";
            
            __ctrl.TabIndex = ((short)(1));
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            // Items go into the list's own Items collection, so they exist before any later code
            // reads SelectedValue.
            this.__BuildControl__control67(__ctrl.Items);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 29605;
            objArray[3] = 326;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds cmbProductTypePOS with TabIndex 2 and no items; with cmbPosition at 1, tabbing
        /// moves from cmbPosition to this list.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcmbProductTypePOS() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbProductTypePOS = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "cmbProductTypePOS";
            
            __ctrl.TabIndex = ((short)(2));
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 30143;
            objArray[3] = 143;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds POSbtnSubmit, a "Submit" button with class btn1 and TabIndex 3, whose Click goes
        /// to POSbtnSubmit_Click. Its ID string is the ControlID of the trigger in
        /// __BuildControl__control74, so the ID and the trigger must change together.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebButton __BuildControlPOSbtnSubmit() {
            global::FTWebControl.FTWebButton __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebButton))));
            }
            else {
                __ctrl = new global::FTWebControl.FTWebButton();
            }
            
            this.POSbtnSubmit = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "POSbtnSubmit";
            
            __ctrl.@CssClass = "btn1";
            
            __ctrl.Text = "Submit";
            
            __ctrl.TabIndex = ((short)(3));
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            ((global::System.Web.UI.WebControls.Button)(__ctrl)).Click += new global::System.EventHandler(this.POSbtnSubmit_Click);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 30428;
            objArray[3] = 181;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds POSbtnBack, a "Back" button with class "btn" and Visible false, whose Click goes
        /// to POSbtnBack_Click. It cannot be clicked until server code makes it visible.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebButton __BuildControlPOSbtnBack() {
            global::FTWebControl.FTWebButton __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebButton))));
            }
            else {
                __ctrl = new global::FTWebControl.FTWebButton();
            }
            
            this.POSbtnBack = __ctrl;
            
            __ctrl.@ApplyStyleSheetSkin(this.Page);
            
            __ctrl.@CssClass = "btn";
            
            __ctrl.ID = "POSbtnBack";
            
            __ctrl.Text = "Back";
            
            __ctrl.Visible = false;
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-role", "none");
            
            ((global::System.Web.UI.WebControls.Button)(__ctrl)).Click += new global::System.EventHandler(this.POSbtnBack_Click);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 30647;
            objArray[3] = 177;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that opens an HTML div with id Div19 around npUserControl, normalized to CRLF
        /// line endings like the other template literals.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control71() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl(@"
                                    <div id=""Div19"">
                                        ".Replace("\r\n", "\n").Replace("\n", "\r\n"));
            
            __ctrl.TemplateControl = this;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 31052;
            objArray[3] = 96;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds npUserControl as a usercontrols_netpositiontabletuc_ascx, the same way as
        /// TradeBookUC: created with new, attached to the page before its ID is set, with view
        /// state turned off and no trace call.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private usercontrols_netpositiontabletuc_ascx __BuildControlnpUserControl() {
            usercontrols_netpositiontabletuc_ascx __ctrl;
            __ctrl = new usercontrols_netpositiontabletuc_ascx();
            
            this.npUserControl = __ctrl;
            
            __ctrl.InitializeAsUserControl(this.Page);
            
            __ctrl.ID = "npUserControl";
            
            // Without view state, npUserControl keeps nothing across postbacks through view state.
            __ctrl.@EnableViewState = false;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that closes Div19 and adds a line break element after it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private LiteralControl __BuildControl__control72() {
            LiteralControl __ctrl;
            __ctrl = new LiteralControl(@"
                                    </div>
                                    <br />
                                ".Replace("\r\n", "\n").Replace("\n", "\r\n"));
            
            __ctrl.TemplateControl = this;
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 31228;
            objArray[3] = 122;
            objArray[4] = true;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for UpdateNP. It appends the opening Div19 literal, npUserControl and the
        /// closing literal to the panel's content container, so npUserControl's field is assigned
        /// only when the template runs.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __parsedTextBlock55 = this.__BuildControl__control71();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__parsedTextBlock55);
            
            usercontrols_netpositiontabletuc_ascx __ctrl1 = this.__BuildControlnpUserControl();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.LiteralControl __parsedTextBlock56 = this.__BuildControl__control72();
            
            __parser.AddParsedSubObject(__parsedTextBlock56);
        }
        
        /// <summary>
        /// Trigger for UpdateNP: a Click on the control with ID "POSbtnSubmit" causes an
        /// asynchronous postback that refreshes this panel.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control74() {
            global::System.Web.UI.AsyncPostBackTrigger __ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            __ctrl.ControlID = "POSbtnSubmit";
            
            __ctrl.EventName = "Click";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds that one trigger to UpdateNP's Triggers collection.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(global::System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdateNP in the same way as UpdateTB: its content comes from
        /// __BuildControl__control70 through a CompiledTemplateBuilder.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdateNP() {
            global::System.Web.UI.UpdatePanel __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.UpdatePanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.UpdatePanel))));
            }
            else {
                __ctrl = new global::System.Web.UI.UpdatePanel();
            }
            
            this.UpdateNP = __ctrl;
            
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control70));
            
            __ctrl.ID = "UpdateNP";
            
            // Conditional mode means a click on POSbtnSubmit refreshes this panel while UpdateTB
            // keeps its content unless its own triggers fire.
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            // Registers the POSbtnSubmit trigger before the panel is returned to its caller.
            this.__BuildControl__control73(__ctrl.Triggers);
            
            object[] objArray = new object[5];
            objArray[0] = __ctrl;
            objArray[2] = 30930;
            objArray[3] = 684;
            objArray[4] = false;
            this.__PageInspector_SetTraceData(objArray);
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
