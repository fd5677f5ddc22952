#pragma warning disable 1591

namespace ASP {
    
    
    public partial class tablet_netnettablet_aspx : global::NetNetTab, System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCode marks this builder as non-user code, so a debugger with Just My Code
        /// enabled steps over it rather than into it. The method creates its form and does not read
        /// any earlier value of frmMainTablet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmMainTablet() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // HttpRuntime.WebObjectActivator is an IServiceProvider hook that the application can
            // register for dependency injection. When it is set, it must hand back an HtmlForm,
            // because the result is cast straight to that type. A different type throws
            // InvalidCastException at the cast. A null result leaves @__ctrl null, so the ID
            // assignment below throws.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlForm)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlForm))));
            }
            else {
                // Without an activator, a plain HtmlForm is constructed, so the rest of the method
                // behaves the same either way.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            }
            // The field is assigned before any child is attached, so frmMainTablet refers to this
            // same instance for the rest of the request, whichever activator path produced it.
            this.frmMainTablet = @__ctrl;
            
            #line 2 "..\..\tablet\netnettablet.aspx"
            // The server ID is what FindControl matches on and what the form's rendered id
            // attribute is based on, so page code that looks the form up by this name depends on
            // this exact string.
            @__ctrl.ID = "frmMainTablet";
            
            #line default
            #line hidden
            // Each child is produced by its own builder method and held in a local typed to that
            // control, so the builder's return type must match the declared local.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlocDiv();
            // The form is viewed once through IParserAccessor, and every child below goes through
            // the same accessor. For a Control, AddParsedSubObject appends the object to the
            // Controls collection. Anything that is not a Control raises an HttpException. The
            // call order therefore fixes each child's index in the form.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.ScriptManager __ctrl2;
            // The ScriptManager is attached second, ahead of every UpdatePanel below (the first is
            // UpdateProfile). Controls that need a ScriptManager expect it to come before them in
            // the control tree. Moving this call after any UpdatePanel would make those panels
            // fail to find it.
            __ctrl2 = this.__BuildControlUpdateMWManager();
            __parser.AddParsedSubObject(__ctrl2);
            usercontrols_indextablet_ascx __ctrl3;
            // Two user controls follow the ScriptManager. Each is built and attached like any
            // other child, so the events of their own life cycle run inside this form's Controls
            // collection.
            __ctrl3 = this.__BuildControlIUC();
            __parser.AddParsedSubObject(__ctrl3);
            usercontrols_menuuc_ascx __ctrl4;
            __ctrl4 = this.__BuildControlMenuUC1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.UpdatePanel __ctrl5;
            // UpdateProfile is the first of several UpdatePanels here, followed by UpdateMW,
            // UpdateFundView, UpdateOrderBook, UpdateTB, UpdateNP and UpdateStockView. All of them
            // sit directly under this form, after the ScriptManager.
            __ctrl5 = this.__BuildControlUpdateProfile();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControlimgSaveProfile1();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl7;
            // The hidden inputs (hidMaxScrips, hidProfId, hidProfName, and later hidExchAllowed
            // and hidISIN) are HtmlInputHidden controls. Their values travel to the browser and
            // come back on postback. hidGatewayOrderNo below is a WebControls HiddenField instead,
            // so it is read through that control's Value property.
            __ctrl7 = this.__BuildControlhidMaxScrips();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControldivh();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl9;
            __ctrl9 = this.__BuildControlhidProfId();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl10;
            __ctrl10 = this.__BuildControlhidProfName();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.UpdatePanel __ctrl11;
            __ctrl11 = this.__BuildControlUpdateMW();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblErrorTxt();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.UpdatePanel __ctrl13;
            __ctrl13 = this.__BuildControlUpdateFundView();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControlhidGatewayOrderNo();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl15;
            __ctrl15 = this.__BuildControlnotreq();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
            __ctrl16 = this.__BuildControldivOrderBook1();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.UpdatePanel __ctrl17;
            __ctrl17 = this.__BuildControlUpdateOrderBook();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl18;
            __ctrl18 = this.__BuildControldivCancel();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.TextBox __ctrl19;
            // The symbol and exchange order number text boxes are attached between the order book
            // area and the dvSOR container. Their position in Controls reflects that order, even
            // though the render delegate decides the actual markup output.
            __ctrl19 = this.__BuildControltxtSymbol();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControltxtExchOrdNo();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl21;
            __ctrl21 = this.__BuildControldvSOR();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl22;
            __ctrl22 = this.__BuildControldivpopupSecondLevelAuth();
            __parser.AddParsedSubObject(__ctrl22);
            FTWebControl.FTWebLabel __ctrl23;
            // The controls in the FTWebControl namespace are attached through the same
            // AddParsedSubObject path as the System.Web controls. So the only requirement they
            // must meet here is that they derive from Control.
            __ctrl23 = this.__BuildControllblDescriptionTB();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.DropDownList __ctrl24;
            __ctrl24 = this.__BuildControlcmbExchangeTB();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.DropDownList __ctrl25;
            __ctrl25 = this.__BuildControlcmbProductTypeTB();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.DropDownList __ctrl26;
            __ctrl26 = this.__BuildControlcmbOrderTypeTB();
            __parser.AddParsedSubObject(__ctrl26);
            FTWebControl.FTWebButton __ctrl27;
            __ctrl27 = this.__BuildControlTBbtnSubmit();
            __parser.AddParsedSubObject(__ctrl27);
            FTWebControl.FTWebButton __ctrl28;
            __ctrl28 = this.__BuildControlTBbtnBack();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl29;
            __ctrl29 = this.__BuildControlDiv16();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl30;
            __ctrl30 = this.__BuildControlDiv17();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.UpdatePanel __ctrl31;
            // UpdateTB is attached after the TB combo boxes and buttons but before txtSymbolTB and
            // chkSORTB. This makes the panel and those inputs siblings under the form, not parent
            // and child.
            __ctrl31 = this.__BuildControlUpdateTB();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.TextBox __ctrl32;
            __ctrl32 = this.__BuildControltxtSymbolTB();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.WebControls.CheckBox __ctrl33;
            __ctrl33 = this.__BuildControlchkSORTB();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.DropDownList __ctrl34;
            __ctrl34 = this.__BuildControlcmbPosition();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.WebControls.DropDownList __ctrl35;
            __ctrl35 = this.__BuildControlcmbProductTypePOS();
            __parser.AddParsedSubObject(__ctrl35);
            FTWebControl.FTWebButton __ctrl36;
            __ctrl36 = this.__BuildControlPOSbtnSubmit();
            __parser.AddParsedSubObject(__ctrl36);
            FTWebControl.FTWebButton __ctrl37;
            __ctrl37 = this.__BuildControlPOSbtnBack();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.UpdatePanel __ctrl38;
            __ctrl38 = this.__BuildControlUpdateNP();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.HtmlControls.HtmlSelect __ctrl39;
            // cmbSellStock is an HtmlSelect and the ISIN and symbol inputs are HtmlInputText, so
            // they post back as plain HTML fields rather than WebControls. Code that reads them
            // uses Value rather than Text.
            __ctrl39 = this.__BuildControlcmbSellStock();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.HtmlControls.HtmlInputText __ctrl40;
            __ctrl40 = this.__BuildControltxtISINCode();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.HtmlControls.HtmlInputText __ctrl41;
            __ctrl41 = this.__BuildControltxtSymbolSV();
            __parser.AddParsedSubObject(__ctrl41);
            FTWebControl.FTWebButton __ctrl42;
            __ctrl42 = this.__BuildControlSVbtnSubmit();
            __parser.AddParsedSubObject(__ctrl42);
            FTWebControl.FTWebButton __ctrl43;
            __ctrl43 = this.__BuildControlSVbtnBack();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl44;
            __ctrl44 = this.__BuildControldvDisclaimer();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.UpdatePanel __ctrl45;
            __ctrl45 = this.__BuildControlUpdateStockView();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl46;
            __ctrl46 = this.__BuildControlhidExchAllowed();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl47;
            __ctrl47 = this.__BuildControlhidISIN();
            __parser.AddParsedSubObject(__ctrl47);
            FTWebControl.FTWebButton __ctrl48;
            __ctrl48 = this.__BuildControlbtnSV();
            __parser.AddParsedSubObject(__ctrl48);
            usercontrols_onlinemessagetabletuc_ascx __ctrl49;
            // OnlineMessageUC1 is the last user control attached to the form.
            __ctrl49 = this.__BuildControlOnlineMessageUC1();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.Label __ctrl50;
            // From here to the end, the children come mostly in pairs of an FTWebLiteral caption
            // and a Label value (for example ltrlPendingQty then lblODPendingQty). lblODScripName
            // and ltrlOrdDetails stand alone. Keeping each pair adjacent keeps their Controls
            // indexes next to each other.
            __ctrl50 = this.__BuildControllblODScripName();
            __parser.AddParsedSubObject(__ctrl50);
            FTWebControl.FTWebLiteral __ctrl51;
            __ctrl51 = this.__BuildControlltrlPendingQty();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.Label __ctrl52;
            __ctrl52 = this.__BuildControllblODPendingQty();
            __parser.AddParsedSubObject(__ctrl52);
            FTWebControl.FTWebLiteral __ctrl53;
            __ctrl53 = this.__BuildControlltrlPrice();
            __parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.WebControls.Label __ctrl54;
            __ctrl54 = this.__BuildControllblODPrice();
            __parser.AddParsedSubObject(__ctrl54);
            FTWebControl.FTWebLiteral __ctrl55;
            __ctrl55 = this.__BuildControlltrlODOrderNo();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.Label __ctrl56;
            __ctrl56 = this.__BuildControllblODOrderNo();
            __parser.AddParsedSubObject(__ctrl56);
            FTWebControl.FTWebLiteral __ctrl57;
            __ctrl57 = this.__BuildControlltrlODStatus();
            __parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.WebControls.Label __ctrl58;
            __ctrl58 = this.__BuildControllblODStatus();
            __parser.AddParsedSubObject(__ctrl58);
            FTWebControl.FTWebLiteral __ctrl59;
            // ltrlOrdDetails has no paired Label. So from here the literal and label pairs are
            // offset by one index compared with the pairs above.
            __ctrl59 = this.__BuildControlltrlOrdDetails();
            __parser.AddParsedSubObject(__ctrl59);
            FTWebControl.FTWebLiteral __ctrl60;
            __ctrl60 = this.__BuildControlltrlODExchOrdNo();
            __parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.WebControls.Label __ctrl61;
            __ctrl61 = this.__BuildControllblODExcOrdNo();
            __parser.AddParsedSubObject(__ctrl61);
            FTWebControl.FTWebLiteral __ctrl62;
            __ctrl62 = this.__BuildControlltrlProdType();
            __parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.WebControls.Label __ctrl63;
            __ctrl63 = this.__BuildControllblODProdType();
            __parser.AddParsedSubObject(__ctrl63);
            FTWebControl.FTWebLiteral __ctrl64;
            __ctrl64 = this.__BuildControlltrlODOrdType();
            __parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.WebControls.Label __ctrl65;
            __ctrl65 = this.__BuildControllblOdOrdType();
            __parser.AddParsedSubObject(__ctrl65);
            FTWebControl.FTWebLiteral __ctrl66;
            __ctrl66 = this.__BuildControlltrlODDate();
            __parser.AddParsedSubObject(__ctrl66);
            System.Web.UI.WebControls.Label __ctrl67;
            __ctrl67 = this.__BuildControllblODDate();
            __parser.AddParsedSubObject(__ctrl67);
            FTWebControl.FTWebLiteral __ctrl68;
            __ctrl68 = this.__BuildControlltrlODQty();
            __parser.AddParsedSubObject(__ctrl68);
            System.Web.UI.WebControls.Label __ctrl69;
            __ctrl69 = this.__BuildControllblODTotalQty();
            __parser.AddParsedSubObject(__ctrl69);
            FTWebControl.FTWebLiteral __ctrl70;
            __ctrl70 = this.__BuildControlltrlODDQty();
            __parser.AddParsedSubObject(__ctrl70);
            System.Web.UI.WebControls.Label __ctrl71;
            __ctrl71 = this.__BuildControllblODDQty();
            __parser.AddParsedSubObject(__ctrl71);
            FTWebControl.FTWebLiteral __ctrl72;
            __ctrl72 = this.__BuildControlltrlODValidity();
            __parser.AddParsedSubObject(__ctrl72);
            System.Web.UI.WebControls.Label __ctrl73;
            __ctrl73 = this.__BuildControllblODValidity();
            __parser.AddParsedSubObject(__ctrl73);
            FTWebControl.FTWebLiteral __ctrl74;
            __ctrl74 = this.__BuildControlltrlODTrgPrice();
            __parser.AddParsedSubObject(__ctrl74);
            System.Web.UI.WebControls.Label __ctrl75;
            __ctrl75 = this.__BuildControllblODTrgPrice();
            __parser.AddParsedSubObject(__ctrl75);
            FTWebControl.FTWebLiteral __ctrl76;
            __ctrl76 = this.__BuildControlltrlODInitBy();
            __parser.AddParsedSubObject(__ctrl76);
            System.Web.UI.WebControls.Label __ctrl77;
            __ctrl77 = this.__BuildControllblODInitBy();
            __parser.AddParsedSubObject(__ctrl77);
            FTWebControl.FTWebLiteral __ctrl78;
            __ctrl78 = this.__BuildControlltrlODModBy();
            __parser.AddParsedSubObject(__ctrl78);
            System.Web.UI.WebControls.Label __ctrl79;
            __ctrl79 = this.__BuildControllblODModBy();
            __parser.AddParsedSubObject(__ctrl79);
            FTWebControl.FTWebLiteral __ctrl80;
            __ctrl80 = this.__BuildControlltrlODPreOrder();
            __parser.AddParsedSubObject(__ctrl80);
            System.Web.UI.WebControls.Label __ctrl81;
            __ctrl81 = this.__BuildControllblODPreOrder();
            __parser.AddParsedSubObject(__ctrl81);
            FTWebControl.FTWebLiteral __ctrl82;
            __ctrl82 = this.__BuildControlltrlCOL();
            __parser.AddParsedSubObject(__ctrl82);
            System.Web.UI.WebControls.Label __ctrl83;
            // lblCOL is the final child, so it holds the highest index in the form's Controls
            // collection.
            __ctrl83 = this.__BuildControllblCOL();
            __parser.AddParsedSubObject(__ctrl83);
            // With a render delegate set, the form's output is written by __RenderfrmMainTablet,
            // which receives the writer and this form as its container. The default rendering of
            // child controls in order is not used. This call must come after all children are
            // added so the delegate sees the complete collection.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmMainTablet));

            #line 2 "..\..\tablet\netnettablet.aspx"
            // The form and a fixed set of constant arguments are handed to
            // __PageInspector_SetTraceData once the render delegate is in place. What those
            // arguments represent is defined by that method, not by this builder.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7450,
                        40,
                        false});
            
            #line default
            #line hidden
            // The caller receives the fully built form, already stored in frmMainTablet, and is
            // responsible for placing it in the page's own control tree.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
