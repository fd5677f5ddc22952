/*
 * Builds one region of a tablet page's control tree and the HTML around it. Each builder method
 * gets its control from HttpRuntime.WebObjectActivator when one is registered, or constructs it
 * directly. It then stores the control in a page field, sets its ID, styling and attributes, hooks
 * Click events to page handlers, passes trace data to the page inspector and returns the control.
 * A conditional UpdatePanel adds five controls in a fixed order through its template, and its
 * render delegate writes markup between them by index. The remaining builders return filter
 * drop-downs, buttons, check boxes, a hidden field and literal markup fragments for the caller to
 * attach.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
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
    using System.Web.Services;
    using System.Web.Configuration;
    using System.Data.SqlClient;
    using FT.Constants;
    using FTWebControl;
    using FT.GenericBL;
    using System.Data.Sql;
    using System.Data.Common;
    
    
    public partial class tablet_netnettablet_aspx : global::NetNetTab, System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlSelect __BuildControlcmbPeriodicity() {
            System.Web.UI.HtmlControls.HtmlSelect @__ctrl;
            // The activator is read once into a local for the null test and read again for
            // GetService. The cast is to the property's own type, IServiceProvider, so it changes
            // nothing.
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlSelect)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlSelect))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlSelect();
            }
            
            // The field is assigned before any property is set, so cmbPeriodicity already refers
            // to this instance even though __BuildControl__control18 only adds it to its parent
            // after this method returns.
            this.cmbPeriodicity = @__ctrl;
            
            // The control lives inside the UpdatePanel's template rather than directly in the
            // page, so it is pointed at this page as its owning template control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cmbPeriodicity";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            // Trace payload layout used throughout: slot 0 holds the control, slots 2 and 3 hold
            // two integers and slot 4 holds a flag that is false for controls. Slot 1 stays null
            // here, whereas the render method fills it.
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 16032;
            pageTraceData[3] = 69;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel's Submit button and routes its Click to btnSubmit_Click.
        /// __BuildControl__control20 registers an AsyncPostBackTrigger against the ID FVbtnSubmit,
        /// so the ID set below must stay identical or the trigger no longer finds this button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlFVbtnSubmit() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            // Same activator-or-new choice as every builder here. Only the literal fragments, the
            // trigger and the notreq div skip it and always use new.
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.FVbtnSubmit = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            // The page's StyleSheetTheme skin is applied first, so the CssClass and Text assigned
            // on the following lines override whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "btn1";
            @__ctrl.ID = "FVbtnSubmit";
            @__ctrl.Text = "Submit";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            // The handler is attached every time the tree is built. Without this line a postback
            // from the button would raise no server-side Click.
            @__ctrl.Click += new System.EventHandler(this.btnSubmit_Click);
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 16267;
            pageTraceData[3] = 123;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel's Back button with Click routed to btnBack_Click. It is a child of
        /// UpdateFundView, and ChildrenAsTriggers is left at its default of true, so its postback
        /// is asynchronous and refreshes the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlbtnBack() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.btnBack = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "btn1";
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 16436;
            pageTraceData[3] = 116;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message label shown between the button row and the grid. Visible is set to
        /// true explicitly and no Text is assigned, so it renders empty until its Text is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblMessage() {
            FTWebControl.FTWebLabel @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLabel();
            }
            
            this.lblMessage = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMessage";
            @__ctrl.Visible = true;
            @__ctrl.CssClass = "pL4 tcR";
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 16682;
            pageTraceData[3] = 98;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the report grid user control that fills the lower part of the panel. The grid has
        /// view state disabled, so nothing it shows is restored from view state on a postback. The
        /// empty-data text and the tcR class are used when there are no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_ftreportgriductab_ascx __BuildControlFTReportGridUC1() {
            usercontrols_ftreportgriductab_ascx @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((usercontrols_ftreportgriductab_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_ftreportgriductab_ascx))));
            }
            else {
                @__ctrl = new usercontrols_ftreportgriductab_ascx();
            }
            
            // After the field is stored, InitializeAsUserControl(this.Page) attaches the instance
            // to the page. A user control created in code needs this before its properties are
            // used, which is why it runs ahead of the property assignments.
            this.FTReportGridUC1 = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "FTReportGridUC1";
            @__ctrl.GridHeaderCss = "bc5 tc3 bd taC h25";
            @__ctrl.GridRowCss = "bc6 h25 ";
            @__ctrl.GridAltRowCss = "bc7 h25 ";
            @__ctrl.GridPagerCss = "fs12 tc3";
            // Both lists hold six comma-separated entries that line up by position. Column 1 is 5%
            // left-aligned, column 2 is 35% left-aligned and columns 3 to 6 are each 15%
            // right-aligned, for 5 + 35 + 4 × 15 = 100%.
            @__ctrl.ColumnAlignment = "left,left,right,right,right,right";
            @__ctrl.ColumnSize = "5%,35%,15%,15%,15%,15%";
            @__ctrl.EmailReport = false;
            @__ctrl.EmptyDataText = "No records found";
            @__ctrl.EmptyGridCss = "tcR";
            @__ctrl.EnableViewState = false;
            @__ctrl.CellSpacing = 0;
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 16879;
            pageTraceData[3] = 499;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the UpdatePanel's template container. It builds and adds the select, the Submit
        /// button, the Back button, the message label and the grid in that order, giving them
        /// Controls indices 0 to 4. __Render__control18 renders children by exactly those indices,
        /// so adding, removing or reordering a child here shifts every index and wraps markup
        /// around the wrong control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlSelect @__ctrl1 = this.__BuildControlcmbPeriodicity();
            
            // AddParsedSubObject puts each built control into __ctrl.Controls as if it had been
            // parsed from markup, preserving insertion order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            FTWebControl.FTWebButton @__ctrl2 = this.__BuildControlFVbtnSubmit();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            FTWebControl.FTWebButton @__ctrl3 = this.__BuildControlbtnBack();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            FTWebControl.FTWebLabel @__ctrl4 = this.__BuildControllblMessage();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            usercontrols_ftreportgriductab_ascx @__ctrl5 = this.__BuildControlFTReportGridUC1();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            // Installing a render delegate replaces the container's normal child rendering. Only
            // children that __Render__control18 renders explicitly appear, and the static HTML
            // between them is written by that method rather than held as literal controls.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control18));
        }
        
        /// <summary>
        /// Writes the panel content: a container div with two col_1_3 columns. The first holds a
        /// label reading strExchangeCaption plus a colon, followed by the select. The second holds
        /// Submit and Back. After that come the message label, the grid inside a clear div, and a
        /// trailing spacer div. Every chunk, static or expression, is wrapped in
        /// Begin/EndRenderTracing calls that pass the writer.
        /// </summary>
        private void __Render__control18(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Render-time payloads differ from control payloads: slot 0 is the writer, slot 1 is a
            // page path and slot 4 is true for static text and false for the expression chunk.
            object[] pageTraceData1 = new object[5];
            pageTraceData1[0] = __w;
            pageTraceData1[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData1[2] = 15753;
            pageTraceData1[3] = 195;
            pageTraceData1[4] = true;
            __PageInspector_BeginRenderTracing(pageTraceData1);
            __w.Write("\r\n                                    <div class=\"bc11 container clearfix pT1\">\r\n                                        <div class=\"col_1_3\">\r\n                                            <label>");
            object[] pageTraceData2 = new object[1];
            pageTraceData2[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData2);
            object[] pageTraceData3 = new object[5];
            pageTraceData3[0] = __w;
            pageTraceData3[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData3[2] = 15948;
            pageTraceData3[3] = 23;
            pageTraceData3[4] = false;
            __PageInspector_BeginRenderTracing(pageTraceData3);
            // The field is read at render time, so any value assigned to strExchangeCaption during
            // earlier page events appears inside the label.
            __w.Write(strExchangeCaption);
            object[] pageTraceData4 = new object[1];
            pageTraceData4[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData4);
            object[] pageTraceData5 = new object[5];
            pageTraceData5[0] = __w;
            pageTraceData5[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData5[2] = 15971;
            pageTraceData5[3] = 61;
            pageTraceData5[4] = true;
            __PageInspector_BeginRenderTracing(pageTraceData5);
            __w.Write(":</label>&nbsp;\r\n                                            ");
            object[] pageTraceData6 = new object[1];
            pageTraceData6[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData6);
            
            // Index 0 is the periodicity select, the first child added by
            // __BuildControl__control18.
            parameterContainer.Controls[0].RenderControl(__w);
            
            object[] pageTraceData7 = new object[5];
            pageTraceData7[0] = __w;
            pageTraceData7[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData7[2] = 16101;
            pageTraceData7[3] = 166;
            pageTraceData7[4] = true;
            __PageInspector_BeginRenderTracing(pageTraceData7);
            __w.Write("\r\n                                        </div>\r\n                                        <div class=\"col_1_3 last taC\">\r\n                                            ");
            object[] pageTraceData8 = new object[1];
            pageTraceData8[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData8);
            
            // Index 1, the FVbtnSubmit button, opens the second, centred column.
            parameterContainer.Controls[1].RenderControl(__w);
            
            object[] pageTraceData9 = new object[5];
            pageTraceData9[0] = __w;
            pageTraceData9[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData9[2] = 16390;
            pageTraceData9[3] = 46;
            pageTraceData9[4] = true;
            __PageInspector_BeginRenderTracing(pageTraceData9);
            __w.Write("\r\n                                            ");
            object[] pageTraceData10 = new object[1];
            pageTraceData10[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData10);
            
            // Index 2, the Back button, follows Submit in the same column.
            parameterContainer.Controls[2].RenderControl(__w);
            
            object[] pageTraceData11 = new object[5];
            pageTraceData11[0] = __w;
            pageTraceData11[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData11[2] = 16552;
            pageTraceData11[3] = 130;
            pageTraceData11[4] = true;
            __PageInspector_BeginRenderTracing(pageTraceData11);
            __w.Write("\r\n                                        </div>\r\n                                    </div>\r\n                                    ");
            object[] pageTraceData12 = new object[1];
            pageTraceData12[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData12);
            
            // Index 3, lblMessage, is rendered after both columns are closed, so it sits on its
            // own below the button row.
            parameterContainer.Controls[3].RenderControl(__w);
            
            object[] pageTraceData13 = new object[5];
            pageTraceData13[0] = __w;
            pageTraceData13[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData13[2] = 16780;
            pageTraceData13[3] = 99;
            pageTraceData13[4] = true;
            __PageInspector_BeginRenderTracing(pageTraceData13);
            __w.Write("\r\n                                    <div class=\"clear\">\r\n                                        ");
            object[] pageTraceData14 = new object[1];
            pageTraceData14[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData14);
            
            // Index 4, the report grid, is rendered inside the clear div. With five children this
            // is the last valid index.
            parameterContainer.Controls[4].RenderControl(__w);
            
            object[] pageTraceData15 = new object[5];
            pageTraceData15[0] = __w;
            pageTraceData15[1] = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
            pageTraceData15[2] = 17378;
            pageTraceData15[3] = 146;
            pageTraceData15[4] = true;
            __PageInspector_BeginRenderTracing(pageTraceData15);
            __w.Write("\r\n                                    </div>\r\n                                    <div class=\"mB05\">&nbsp;</div>\r\n                                ");
            object[] pageTraceData16 = new object[1];
            pageTraceData16[0] = __w;
            __PageInspector_EndRenderTracing(pageTraceData16);
        }
        
        /// <summary>
        /// Creates the panel's only async trigger. It is identified by control ID and event name,
        /// and the UpdatePanel resolves the ID to a control at run time, so this string has to
        /// match the ID set in __BuildControlFVbtnSubmit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control20() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "FVbtnSubmit";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single trigger to the Triggers collection passed in by
        /// __BuildControlUpdateFundView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            
            System.Web.UI.AsyncPostBackTrigger @__ctrl1 = this.__BuildControl__control20();
            
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the panel around the periodicity, button, message and grid controls. The
        /// CompiledTemplateBuilder defers __BuildControl__control18 until the UpdatePanel
        /// instantiates its ContentTemplate. Until then the fields cmbPeriodicity, FVbtnSubmit,
        /// btnBack, lblMessage and FTReportGridUC1 are not yet set by this code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdateFundView() {
            System.Web.UI.UpdatePanel @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.UpdatePanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.UpdatePanel))));
            }
            else {
                @__ctrl = new System.Web.UI.UpdatePanel();
            }
            
            this.UpdateFundView = @__ctrl;
            
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ID = "UpdateFundView";
            // In Conditional mode the panel's content is refreshed on an async postback only when
            // one of its triggers fires, one of its children causes the postback, or Update() is
            // called. Other async postbacks leave it untouched.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            this.__BuildControl__control19(@__ctrl.Triggers);
            
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 15625;
            pageTraceData[3] = 2162;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a hidden field with only its ID set. Its Value is posted back with the form, so a
        /// value written on the client or the server can be read after a submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhidGatewayOrderNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HiddenField))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            
            this.hidGatewayOrderNo = @__ctrl;
            
            @__ctrl.ID = "hidGatewayOrderNo";
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 18223;
            pageTraceData[3] = 57;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup for the notreq div: a hidden "Description:" caption div, then the opening
        /// tag of a second display:none div that will enclose lblDescription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div style=\"display: none\">\r\n                                    <span class=\"bd\">Description:</span>\r\n                                </div>\r\n                                <div style=\"display: none\">\r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 18358;
            pageTraceData[3] = 274;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the description label with Text set to an empty string. It sits inside both the
        /// hidden notreq div and a display:none div, so it produces no visible output even when
        /// notreq is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblDescription() {
            FTWebControl.FTWebLabel @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLabel();
            }
            
            this.lblDescription = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDescription";
            @__ctrl.Text = "";
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 18632;
            pageTraceData[3] = 76;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the display:none div opened by __BuildControl__control21, completing the wrapper
        /// around lblDescription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 18708;
            pageTraceData[3] = 70;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side div that starts with Visible false, so neither it nor its children
        /// are rendered unless notreq.Visible is set to true. The children are still created, which
        /// keeps lblDescription populated as a field. The three AddParsedSubObject calls must stay
        /// in this order to nest the label between its opening and closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlnotreq() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.notreq = @__ctrl;
            
            @__ctrl.ID = "notreq";
            @__ctrl.Visible = false;
            
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control21();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            FTWebControl.FTWebLabel @__ctrl2 = this.__BuildControllblDescription();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control22();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 18310;
            pageTraceData[3] = 474;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// These fragments only form balanced HTML when the caller adds them interleaved with the
        /// controls in this sequence: control23, cmbExchange, control24, cmbStatus, control25,
        /// cmbProductType, control26, cmbOrderType, control27, OBbtnSubmit, control28,
        /// btnCancelOrders, control29, chkPos, control30, chkSPOS, control31, OBbtnBack, control32.
        /// This one opens the first col_1_4 column with an "Exchange:" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"col_1_4\">\r\n                                    <label>Exchange:</label>\r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 18890;
            pageTraceData[3] = 155;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the exchange filter drop-down, first in tab order at TabIndex 1. No items are
        /// added here, so it starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcmbExchange() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.DropDownList))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbExchange = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbExchange";
            @__ctrl.TabIndex = ((short)(1));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 19045;
            pageTraceData[3] = 137;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Exchange column and opens the Status column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"col_1_4\">\r\n                                    <label>Status:</label>\r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 19182;
            pageTraceData[3] = 193;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the status filter drop-down at TabIndex 2. It starts with no items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcmbStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.DropDownList))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbStatus = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbStatus";
            @__ctrl.TabIndex = ((short)(2));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 19375;
            pageTraceData[3] = 135;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status column and opens the Product Type column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"col_1_4\">\r\n                                    <label>Product Type:</label>\r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 19510;
            pageTraceData[3] = 199;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the product type filter drop-down at TabIndex 3. It starts with no items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcmbProductType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.DropDownList))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbProductType = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbProductType";
            @__ctrl.TabIndex = ((short)(3));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 19709;
            pageTraceData[3] = 140;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Product Type column and opens the fourth column, which also carries the class
        /// last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"col_1_4 last\">\r\n                                    <label>Order Type:</label>\r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 19849;
            pageTraceData[3] = 202;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the order type filter drop-down. Its TabIndex of 2 equals cmbStatus's, and equal
        /// positive tab indexes are visited in document order. Tab therefore runs Exchange (1),
        /// Status (2), Order Type (2), Product Type (3), then OBbtnSubmit (4).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcmbOrderType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.DropDownList))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
            }
            
            this.cmbOrderType = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbOrderType";
            @__ctrl.TabIndex = ((short)(2));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 20051;
            pageTraceData[3] = 138;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the filter row, inserts a clearing spacer with top padding, and opens the first
        /// col_1_2 column, which will hold OBbtnSubmit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"clear pT05\"></div>\r\n                                <div class=\"col_1_2 w10\">                                \r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 20189;
            pageTraceData[3] = 233;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter row's Submit button at TabIndex 4, with Click routed to
        /// OBbtnSubmit_Click. No AsyncPostBackTrigger in this code names it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlOBbtnSubmit() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.OBbtnSubmit = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OBbtnSubmit";
            @__ctrl.Text = "Submit";
            @__ctrl.TabIndex = ((short)(4));
            @__ctrl.CssClass = "btn1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            @__ctrl.Click += new System.EventHandler(this.OBbtnSubmit_Click);
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 20422;
            pageTraceData[3] = 180;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OBbtnSubmit column and opens the second col_1_2 column. That column holds the
        /// cancel button, both check boxes and OBbtnBack up to __BuildControl__control32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <div class=\"col_1_2\">                                \r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 20602;
            pageTraceData[3] = 181;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cancel button. No server Click handler is attached, and its TabIndex is 7.
        /// The OnClientClick script returns CancelSelectedOrders()'s result, and ASP.NET renders it
        /// ahead of the button's own submit behaviour. A false return stops the postback; a true
        /// return lets the form submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlbtnCancelOrders() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.btnCancelOrders = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelOrders";
            @__ctrl.Text = "Cancel Selected Orders";
            @__ctrl.TabIndex = ((short)(7));
            @__ctrl.CssClass = "btn1";
            @__ctrl.OnClientClick = "javascript:return CancelSelectedOrders();";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 20783;
            pageTraceData[3] = 229;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the cancel button and chkPos.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 21012;
            pageTraceData[3] = 46;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a check box labelled POS that starts with Visible false. It produces no markup,
        /// so the browser cannot change its Checked state until it is made visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPos() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CheckBox))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CheckBox();
            }
            
            this.chkPos = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPos";
            @__ctrl.Text = "POS";
            @__ctrl.Visible = false;
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 21058;
            pageTraceData[3] = 83;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating chkPos from chkSPOS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 21141;
            pageTraceData[3] = 38;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a check box labelled SPOS, hidden in the same way as chkPos, with its Checked
        /// state likewise not settable from the browser while hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSPOS() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CheckBox))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CheckBox();
            }
            
            this.chkSPOS = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSPOS";
            @__ctrl.Text = "SPOS";
            @__ctrl.Visible = false;
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 21179;
            pageTraceData[3] = 85;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before OBbtnBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 21264;
            pageTraceData[3] = 42;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Back button at TabIndex 5 that starts hidden; Visible is set through the
        /// Control cast. Click is wired to OBbtnBack_Click, but a hidden button renders nothing to
        /// click, so the handler can only run after the button is made visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlOBbtnBack() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.OBbtnBack = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OBbtnBack";
            @__ctrl.Text = "Back";
            @__ctrl.TabIndex = ((short)(5));
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            @__ctrl.CssClass = "btn1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            @__ctrl.Click += new System.EventHandler(this.OBbtnBack_Click);
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 21306;
            pageTraceData[3] = 189;
            pageTraceData[4] = false;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second col_1_2 column opened by __BuildControl__control28, which ends the
        /// button area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("                                \r\n                                </div>\r\n\r\n                            ");
            object[] pageTraceData = new object[5];
            pageTraceData[0] = @__ctrl;
            pageTraceData[2] = 21495;
            pageTraceData[3] = 104;
            pageTraceData[4] = true;
            __PageInspector_SetTraceData(pageTraceData);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
