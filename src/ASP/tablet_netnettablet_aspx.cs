/*
 * Defines the Web Forms page that creates, wires and renders the controls of a tablet screen: a
 * profile drop-down, hidden inputs, stock-view inputs and buttons, two report grids, user controls
 * and an order-details block of caption literals paired with value labels. The constructor runs a
 * one-time static setup shared by all instances, reading a string resource and probing by
 * reflection for Page Inspector tracing methods; FrameworkInitialize then hands that resource to
 * the page and builds the control tree. Most builder methods create one control, through
 * HttpRuntime.WebObjectActivator when one is registered and otherwise with new, store it in the
 * page field of the same name, set its ID and properties and hook its server events. Template
 * methods fill three UpdatePanels that refresh conditionally through partial rendering, and
 * __RenderfrmMainTablet writes fixed section divs around a container's children, rendered strictly
 * by position.
 */
#pragma warning disable 1591

namespace ASP {
    using FT.Constants;
    using FT.GenericBL;
    
    
    public partial class tablet_netnettablet_aspx : global::NetNetTab, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag serves every instance in the AppDomain; it stays false until the
        /// first constructor has read the string resource and probed for Page Inspector, and after
        /// that later constructions skip both steps.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of the single ReadStringResource call and is handed to every instance
        /// in FrameworkInitialize; it is null until a constructor has run, so construction has to
        /// come before FrameworkInitialize, which is the order the framework follows.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Reflected static method used by __PageInspector_SetTraceData; null whenever the Page
        /// Inspector runtime type cannot be loaded or has no method of that name, and then the
        /// wrapper does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__pageInspector_SetTraceData;
        
        /// <summary>
        /// Reflected target of __PageInspector_BeginRenderTracing, filled or left null by the same
        /// lookup as its two siblings; each of the three fields is checked on its own, so one can
        /// be present while another is null.
        /// </summary>
        private static System.Reflection.MethodInfo @__pageInspector_BeginRenderTracing;
        
        /// <summary>
        /// Reflected target of __PageInspector_EndRenderTracing; like the other two it is written
        /// only inside __PageInspector_LoadHelper and read only by its wrapper.
        /// </summary>
        private static System.Reflection.MethodInfo @__pageInspector_EndRenderTracing;
        
        /// <summary>
        /// Every instance records its app-relative virtual path, but the static setup runs only
        /// while __initialized is false. The flag is set last, so it flips only after both the
        /// resource read and the tracing lookup have finished. DebuggerNonUserCode makes the
        /// debugger step over this and the other marked members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tablet_netnettablet_aspx() {
            this.AppRelativeVirtualPath = "~/OdinWebCommon/Tablet/NetNetTablet.aspx";
            if ((global::ASP.tablet_netnettablet_aspx.@__initialized == false)) {
                // ReadStringResource is the TemplateControl method that loads the page's string
                // resource; storing the result statically means later instances reuse it instead
                // of reading it again.
                global::ASP.tablet_netnettablet_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.tablet_netnettablet_aspx.@__PageInspector_LoadHelper();
                global::ASP.tablet_netnettablet_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Framework hook that runs before the page's lifecycle events. The base call comes first,
        /// then the shared resource is attached with SetStringResourcePointer, and only then is the
        /// tree built, so any literal text the tree draws from that resource is already reachable
        /// when __BuildControlTree adds controls to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.tablet_netnettablet_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Returns a fixed constant as this page type's hash code; it reads no instance state, so
        /// every instance reports the same value, and the framework compares it when it needs to
        /// tell this page type apart from others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1477906263;
        }
        
        #region Page Inspector
        
        /// <summary>
        /// Resolves the tracing helper by assembly-qualified name with throwOnError false, so a
        /// missing assembly yields null and leaves all three MethodInfo fields null instead of
        /// throwing. When the type does load, each GetMethod call returns null for a name it cannot
        /// find, which the wrappers below tolerate individually.
        /// </summary>
        private static void @__PageInspector_LoadHelper() {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelper, Microsoft.VisualStudio.Web.PageInspector.Runtime", false);
            if ((helperType != null)) {
                global::ASP.tablet_netnettablet_aspx.@__pageInspector_SetTraceData = helperType.GetMethod("SetTraceData");
                global::ASP.tablet_netnettablet_aspx.@__pageInspector_BeginRenderTracing = helperType.GetMethod("BeginRenderTracing");
                global::ASP.tablet_netnettablet_aspx.@__pageInspector_EndRenderTracing = helperType.GetMethod("EndRenderTracing");
            }
        }
        
        /// <summary>
        /// Calls the static SetTraceData helper when it was found, passing null as the target
        /// because the method is static; with no helper loaded the call is a no-op and the
        /// arguments are ignored.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.tablet_netnettablet_aspx.@__pageInspector_SetTraceData != null)) {
                global::ASP.tablet_netnettablet_aspx.@__pageInspector_SetTraceData.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The argument array goes straight to MethodInfo.Invoke, so its length and element types
        /// must match BeginRenderTracing's signature, or Invoke throws
        /// TargetParameterCountException or ArgumentException.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.tablet_netnettablet_aspx.@__pageInspector_BeginRenderTracing != null)) {
                global::ASP.tablet_netnettablet_aspx.@__pageInspector_BeginRenderTracing.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Same guarded pattern for EndRenderTracing; an exception raised inside the invoked method
        /// reaches the caller wrapped in TargetInvocationException, as with any reflective call.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.tablet_netnettablet_aspx.@__pageInspector_EndRenderTracing != null)) {
                global::ASP.tablet_netnettablet_aspx.@__pageInspector_EndRenderTracing.Invoke(null, parameters);
            }
        }
        
        #endregion
        
        /// <summary>
        /// Creates the tabletlanding literal. When HttpRuntime.WebObjectActivator is set, that
        /// service provider supplies the instance, so a registered container can provide or
        /// decorate it; otherwise a plain instance is made. The cast throws InvalidCastException if
        /// the provider hands back some other type. No Text is set here, so it renders only what
        /// other code assigns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControltabletlanding() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            // Storing the control in its page field before returning is what lets event handlers
            // and page code reach it by name; the builder does not attach it to a parent, which is
            // left to its caller, as __BuildControl__control100 does for ddProfileLists.
            this.tabletlanding = @__ctrl;
            
            // TemplateControl ties the control to this page, so relative paths it resolves are
            // taken against the page's own directory.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tabletlanding";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ocDiv as a server-side div. Unlike most builders here it always uses new and
        /// never consults WebObjectActivator, so an activator registration for HtmlGenericControl
        /// does not reach it; this builder gives it nothing but its ID and TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlocDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.ocDiv = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ocDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates UpdateMWManager, the ScriptManager that the UpdatePanels on this page depend on;
        /// an UpdatePanel that finds no ScriptManager on its page throws during initialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlUpdateMWManager() {
            System.Web.UI.ScriptManager @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.ScriptManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.ScriptManager))));
            }
            else {
                @__ctrl = new System.Web.UI.ScriptManager();
            }
            
            this.UpdateMWManager = @__ctrl;
            
            @__ctrl.ID = "UpdateMWManager";
            // Lets UpdateProfile, UpdateMW and UpdateStockView refresh through asynchronous
            // postbacks; with this false their triggers would fall back to ordinary full-page
            // postbacks.
            @__ctrl.EnablePartialRendering = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the IUC user control. InitializeAsUserControl binds it to this page and runs its
        /// own framework initialization, building its child controls, and only afterwards is the ID
        /// assigned. Unlike plain controls, no TemplateControl is set; the user control acts as its
        /// own template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_indextablet_ascx __BuildControlIUC() {
            usercontrols_indextablet_ascx @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((usercontrols_indextablet_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_indextablet_ascx))));
            }
            else {
                @__ctrl = new usercontrols_indextablet_ascx();
            }
            
            this.IUC = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IUC";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same construction as IUC for the menu user control; the MenuUC1 field gives page code
        /// typed access to the usercontrols_menuuc_ascx instance and its public members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_menuuc_ascx __BuildControlMenuUC1() {
            usercontrols_menuuc_ascx @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((usercontrols_menuuc_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_menuuc_ascx))));
            }
            else {
                @__ctrl = new usercontrols_menuuc_ascx();
            }
            
            this.MenuUC1 = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MenuUC1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds OnlineMessageUC1 the same way; InitializeAsUserControl runs on whichever instance
        /// comes back, whether from the activator or from new, so both paths end with an
        /// initialized control bound to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_onlinemessagetabletuc_ascx __BuildControlOnlineMessageUC1() {
            usercontrols_onlinemessagetabletuc_ascx @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((usercontrols_onlinemessagetabletuc_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_onlinemessagetabletuc_ascx))));
            }
            else {
                @__ctrl = new usercontrols_onlinemessagetabletuc_ascx();
            }
            
            this.OnlineMessageUC1 = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "OnlineMessageUC1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the profile drop-down. AutoPostBack makes a selection change submit the form
        /// straight away, and because the list lives inside UpdateProfile's template, where child
        /// controls act as triggers by default, that submission is an asynchronous refresh of the
        /// panel before ddProfileLists_SelectedIndexChanged runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddProfileLists() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.DropDownList))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
            }
            
            this.ddProfileLists = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ddProfileLists";
            @__ctrl.AutoPostBack = true;
            // Removing before adding leaves exactly one subscription even if the same instance
            // passes through this builder twice; removing a handler that was never attached does
            // nothing. The same pair appears for every button Click below.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddProfileLists_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddProfileLists_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback for UpdateProfile's ContentTemplate. The panel calls it with its
        /// content container whenever the template is instantiated, and
        /// IParserAccessor.AddParsedSubObject adds ddProfileLists there, making the drop-down a
        /// child of the panel rather than of the page. Each call builds a new list and overwrites
        /// the ddProfileLists field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.__BuildControlddProfileLists();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdateProfile, whose content comes from __BuildControl__control100 on demand.
        /// Conditional mode refreshes it only when one of its own controls posts back, a trigger
        /// fires or page code calls Update(); an async postback from elsewhere leaves its markup
        /// untouched in the browser. It has no explicit triggers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdateProfile() {
            System.Web.UI.UpdatePanel @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.UpdatePanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.UpdatePanel))));
            }
            else {
                @__ctrl = new System.Web.UI.UpdatePanel();
            }
            
            this.UpdateProfile = @__ctrl;
            
            @__ctrl.ID = "UpdateProfile";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control100));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button whose alternate text is rendered as the image's alt attribute; this builder
        /// sets neither an image URL nor a Click handler, so anything more it does depends on code
        /// outside this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgSaveProfile1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.ImageButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.ImageButton))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
            }
            
            this.imgSaveProfile1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgSaveProfile1";
            @__ctrl.AlternateText = "Save Profile";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input whose value travels with every form post, so a value set on the client
        /// reaches the server and one set on the server is written back to the page; the builder
        /// leaves Value empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidMaxScrips() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            
            this.hidMaxScrips = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidMaxScrips";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input hidProfId; its ID decides the id and posted field name, so renaming it
        /// breaks any lookup that still uses the old name, on the client or on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidProfId() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            
            this.hidProfId = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidProfId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input hidProfName, built exactly like hidProfId; an empty Value posts back as an
        /// empty string rather than being dropped from the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidProfName() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            
            this.hidProfName = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidProfName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input hidExchAllowed; like the other hidden fields it is built with no value and
        /// ends up holding whatever the client or the server writes into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidExchAllowed() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            
            this.hidExchAllowed = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidExchAllowed";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input hidISIN; it sits beside the visible txtISINCode box, but this builder
        /// creates no link between the two values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidISIN() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            
            this.hidISIN = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidISIN";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divh with an inline display:none style that is written on render, so the div
        /// starts invisible in the browser and shows only when that style is changed. Like ocDiv it
        /// always uses new and skips the activator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivh() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.divh = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divh";
            @__ctrl.Style.Add("display", "none");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the MWUC user control; it is not attached here but placed inside UpdateMW by the
        /// template callback __BuildControl__control101, so it is rebuilt whenever that template is
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_marketwatchuctablet_ascx __BuildControlMWUC() {
            usercontrols_marketwatchuctablet_ascx @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((usercontrols_marketwatchuctablet_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_marketwatchuctablet_ascx))));
            }
            else {
                @__ctrl = new usercontrols_marketwatchuctablet_ascx();
            }
            
            this.MWUC = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MWUC";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback for UpdateMW's content; it builds MWUC and adds it to the panel's
        /// content container, so only the user control's markup takes part in that panel's partial
        /// refreshes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            usercontrols_marketwatchuctablet_ascx @__ctrl1 = this.__BuildControlMWUC();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdateMW with conditional updates and no explicit triggers, so it refreshes only
        /// when a control inside MWUC posts back asynchronously or when server code calls its
        /// Update method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdateMW() {
            System.Web.UI.UpdatePanel @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.UpdatePanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.UpdatePanel))));
            }
            else {
                @__ctrl = new System.Web.UI.UpdatePanel();
            }
            
            this.UpdateMW = @__ctrl;
            
            @__ctrl.ID = "UpdateMW";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control101));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for error text, rendered as a span carrying the class tcR; with empty Text it
        /// still renders an empty span with its id, so client code can find it even when no error
        /// is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrorTxt() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblErrorTxt = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblErrorTxt";
            @__ctrl.CssClass = "tcR";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side select list with no options added here. IAttributeAccessor.SetAttribute
        /// stores data-role="none" as a plain attribute that is rendered verbatim on the select
        /// element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlSelect __BuildControlcmbSellStock() {
            System.Web.UI.HtmlControls.HtmlSelect @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlSelect)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlSelect))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlSelect();
            }
            
            this.cmbSellStock = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cmbSellStock";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "none");
            return @__ctrl;
        }
        
        /// <summary>
        /// The MaxLength of 12 is rendered as the input's maxlength attribute, so the browser stops
        /// typing at 12 characters; the posted value is not trimmed to that length on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControltxtISINCode() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputText)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputText))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            }
            
            this.txtISINCode = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtISINCode";
            @__ctrl.MaxLength = 12;
            return @__ctrl;
        }
        
        /// <summary>
        /// Symbol box for the stock view, limited in the browser to 20 characters through the
        /// rendered maxlength attribute, the same client-side limit as the ISIN box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControltxtSymbolSV() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputText)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputText))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            }
            
            this.txtSymbolSV = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtSymbolSV";
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button for the stock view with SVbtnSubmit_Click as its server handler. Its ID is
        /// also the ControlID of an AsyncPostBackTrigger on UpdateStockView, so a click refreshes
        /// that panel asynchronously; if the ID changes without the trigger, the panel throws
        /// because it cannot find the trigger's control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlSVbtnSubmit() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.SVbtnSubmit = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SVbtnSubmit";
            @__ctrl.CssClass = "btn1";
            @__ctrl.Text = "Submit";
            @__ctrl.Click -= new System.EventHandler(this.SVbtnSubmit_Click);
            @__ctrl.Click += new System.EventHandler(this.SVbtnSubmit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Back button with its own Click handler. It is not listed among UpdateStockView's
        /// triggers, so a click refreshes that conditional panel only if page code calls its Update
        /// method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlSVbtnBack() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.SVbtnBack = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SVbtnBack";
            @__ctrl.CssClass = "btn1";
            @__ctrl.Text = "Back";
            @__ctrl.Click -= new System.EventHandler(this.SVbtnBack_Click);
            @__ctrl.Click += new System.EventHandler(this.SVbtnBack_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button captioned Exchange-wise that runs btnSV_Click; like SVbtnSubmit it is named in
        /// UpdateStockView's triggers, so its ID and the trigger's ControlID have to stay
        /// identical.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlbtnSV() {
            FTWebControl.FTWebButton @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }
            
            this.btnSV = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "btnSV";
            @__ctrl.CssClass = "btn1";
            @__ctrl.Text = "Exchange-wise";
            @__ctrl.Click -= new System.EventHandler(this.btnSV_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSV_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the disclaimer text; it is built as the only child of dvDisclaimer, and its
        /// Text stays empty unless other code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDisclaimer() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblDisclaimer = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblDisclaimer";
            return @__ctrl;
        }
        
        /// <summary>
        /// Helper that adds lblDisclaimer to the control it receives; unlike the template callbacks
        /// it is called directly and at once from __BuildControldvDisclaimer, not deferred through
        /// a template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblDisclaimer();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the dvDisclaimer div and fills it immediately, so the label exists as the div's
        /// child as soon as this method returns. It always uses new, like the other divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldvDisclaimer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.dvDisclaimer = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dvDisclaimer";
            this.__BuildControl__control102(@__ctrl);
            return @__ctrl;
        }
        
        /// <summary>
        /// First report grid user control. Its style properties are class lists passed through as
        /// given; EmptyDataText and EmptyGridCss decide what shows when the bound data has no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_ftreportgriductab_ascx __BuildControlFTReportGridUC3() {
            usercontrols_ftreportgriductab_ascx @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((usercontrols_ftreportgriductab_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_ftreportgriductab_ascx))));
            }
            else {
                @__ctrl = new usercontrols_ftreportgriductab_ascx();
            }
            
            this.FTReportGridUC3 = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "FTReportGridUC3";
            @__ctrl.GridHeaderCss = "bc5 tc3 bd taC h25";
            @__ctrl.GridRowCss = "bc6 h25 ";
            @__ctrl.GridAltRowCss = "bc7 h25 ";
            @__ctrl.GridPagerCss = "fs12 tc3";
            @__ctrl.EmailReport = false;
            @__ctrl.EmptyDataText = "No records found";
            @__ctrl.EmptyGridCss = "tcR";
            // With view state off the grid does not carry its rows across postbacks, so it has to
            // be bound again on every request that shows data, including the async postbacks that
            // refresh UpdateStockView.
            @__ctrl.EnableViewState = false;
            @__ctrl.CellSpacing = 0;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second report grid, configured with exactly the same property values as FTReportGridUC3;
        /// a change meant to affect both grids has to be made in both builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_ftreportgriductab_ascx __BuildControlFTReportGridUC2() {
            usercontrols_ftreportgriductab_ascx @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((usercontrols_ftreportgriductab_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_ftreportgriductab_ascx))));
            }
            else {
                @__ctrl = new usercontrols_ftreportgriductab_ascx();
            }
            
            this.FTReportGridUC2 = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "FTReportGridUC2";
            @__ctrl.GridHeaderCss = "bc5 tc3 bd taC h25";
            @__ctrl.GridRowCss = "bc6 h25 ";
            @__ctrl.GridAltRowCss = "bc7 h25 ";
            @__ctrl.GridPagerCss = "fs12 tc3";
            @__ctrl.EmailReport = false;
            @__ctrl.EmptyDataText = "No records found";
            @__ctrl.EmptyGridCss = "tcR";
            @__ctrl.EnableViewState = false;
            @__ctrl.CellSpacing = 0;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback for UpdateStockView. UC3 is added before UC2, and that order is the
        /// order in which the two grids render inside the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            usercontrols_ftreportgriductab_ascx @__ctrl1 = this.__BuildControlFTReportGridUC3();
            @__parser.AddParsedSubObject(@__ctrl1);
            usercontrols_ftreportgriductab_ascx @__ctrl2 = this.__BuildControlFTReportGridUC2();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Fills UpdateStockView's trigger collection with two Click triggers, for SVbtnSubmit and
        /// btnSV. Each ControlID is looked up by ID when the panel initializes, and a missing
        /// control makes the panel throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__triggerSVbtnSubmit = new System.Web.UI.AsyncPostBackTrigger();
            @__triggerSVbtnSubmit.ControlID = "SVbtnSubmit";
            @__triggerSVbtnSubmit.EventName = "Click";
            __ctrl.Add(@__triggerSVbtnSubmit);
            System.Web.UI.AsyncPostBackTrigger @__triggerbtnSV = new System.Web.UI.AsyncPostBackTrigger();
            @__triggerbtnSV.ControlID = "btnSV";
            @__triggerbtnSV.EventName = "Click";
            __ctrl.Add(@__triggerbtnSV);
        }
        
        /// <summary>
        /// Creates UpdateStockView with both grids in its template and conditional updates. With
        /// SVbtnSubmit and btnSV as triggers, a click on either refreshes this panel alone through
        /// partial rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdateStockView() {
            System.Web.UI.UpdatePanel @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.UpdatePanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.UpdatePanel))));
            }
            else {
                @__ctrl = new System.Web.UI.UpdatePanel();
            }
            
            this.UpdateStockView = @__ctrl;
            
            @__ctrl.ID = "UpdateStockView";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control103));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // The triggers are added after ContentTemplate and UpdateMode are set; the collection
            // is read later, when the panel resolves its trigger controls.
            this.__BuildControl__control104(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the scrip name in the order-details block; unlike the other value labels
        /// it has no caption literal built beside it in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODScripName() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODScripName = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODScripName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal with the fixed text Pending Qty. The order-details block is built as
        /// pairs, a caption literal followed by a value label, with the values left empty for other
        /// code to fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlPendingQty() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlPendingQty = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlPendingQty";
            @__ctrl.Text = "Pending Qty";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label paired with the Pending Qty caption; it starts with empty Text and renders
        /// as an empty span until a value is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODPendingQty() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODPendingQty = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODPendingQty";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for Price; like the other captions its text is fixed here, so changing
        /// the wording means editing this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlPrice() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlPrice = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlPrice";
            @__ctrl.Text = "Price";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the price; its ID, lblODPrice, is the name page code uses to fill it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODPrice() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODPrice = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the order number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODOrderNo() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODOrderNo = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODOrderNo";
            @__ctrl.Text = "Order No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the order number, paired with the ltrlODOrderNo caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODOrderNo() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODOrderNo = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODOrderNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the order status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODStatus() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODStatus = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODStatus";
            @__ctrl.Text = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the status; empty on creation like every value label in this block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODStatus = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal carrying the heading text Order Details; it has no matching value label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlOrdDetails() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlOrdDetails = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlOrdDetails";
            @__ctrl.Text = "Order Details";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the exchange order number. Its ID spells Exch while the matching
        /// label below uses Exc, so each must be addressed by its own exact spelling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODExchOrdNo() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODExchOrdNo = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODExchOrdNo";
            @__ctrl.Text = "Exch. Order No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the exchange order number; note the lblODExcOrdNo spelling, which
        /// differs from the caption's ltrlODExchOrdNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODExcOrdNo() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODExcOrdNo = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODExcOrdNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the product type; its ID lacks the OD used by most captions in this
        /// block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlProdType() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlProdType = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlProdType";
            @__ctrl.Text = "Product Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the product type, paired with ltrlProdType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODProdType() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODProdType = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODProdType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the order type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODOrdType() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODOrdType = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODOrdType";
            @__ctrl.Text = "Order Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the order type. Its ID uses a lowercase d in lblOdOrdType, unlike its
        /// neighbours, and client-side lookups by id such as getElementById are case-sensitive.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOdOrdType() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblOdOrdType = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblOdOrdType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODDate() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODDate = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODDate";
            @__ctrl.Text = "Date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the order date, paired with ltrlODDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODDate = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal whose ID is ltrlODQty although its text reads Total Qty; the matching
        /// label is lblODTotalQty, so the two names do not mirror each other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODQty() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODQty = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODQty";
            @__ctrl.Text = "Total Qty";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the total quantity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODTotalQty() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODTotalQty = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODTotalQty";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the disclosed quantity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODDQty() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODDQty = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODDQty";
            @__ctrl.Text = "Disclosed Qty";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the disclosed quantity, paired with ltrlODDQty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODDQty() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODDQty = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODDQty";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the validity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODValidity() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODValidity = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODValidity";
            @__ctrl.Text = "Validity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the validity; it starts empty like the other order-detail values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODValidity() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODValidity = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODValidity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the trigger price.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODTrgPrice() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODTrgPrice = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODTrgPrice";
            @__ctrl.Text = "Trigger Price";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the trigger price, paired with ltrlODTrgPrice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODTrgPrice() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODTrgPrice = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODTrgPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for who initiated the order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODInitBy() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODInitBy = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODInitBy";
            @__ctrl.Text = "Initiated By";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the initiator, paired with ltrlODInitBy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODInitBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODInitBy = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODInitBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for who last modified the order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODModBy() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODModBy = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODModBy";
            @__ctrl.Text = "Modified By";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the modifier, paired with ltrlODModBy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODModBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODModBy = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODModBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for the previous order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlODPreOrder() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlODPreOrder = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlODPreOrder";
            @__ctrl.Text = "Previous Order";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the previous order, paired with ltrlODPreOrder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblODPreOrder() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblODPreOrder = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblODPreOrder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal with the text COL; its ID drops the OD used by most captions in this
        /// block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlltrlCOL() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            
            this.ltrlCOL = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlCOL";
            @__ctrl.Text = "COL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label paired with the COL caption; it is the last control built in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCOL() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider serviceProvider = ((System.IServiceProvider)(global::System.Web.HttpRuntime.WebObjectActivator));
            if ((serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            this.lblCOL = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblCOL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body as seven section divs and renders the container's children into
        /// them strictly by index, 0 through 82. The split is fixed: divMW takes 12 children, divFV
        /// 1, divOB 9, divTB 11, divNP 5, divSV 10 and divOD 35. The container must therefore hold
        /// at least 83 children in the expected order; fewer makes the indexer throw
        /// ArgumentOutOfRangeException, and inserting one moves every later child into the wrong
        /// section.
        /// </summary>
        private void __RenderfrmMainTablet(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Opens divMW; indices 0 to 11 render inside it, so its contents are whatever the
            // container holds at those positions.
            __w.Write("\r\n<div id=\"divMW\" class=\"section\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            parameterContainer.Controls[3].RenderControl(__w);
            parameterContainer.Controls[4].RenderControl(__w);
            parameterContainer.Controls[5].RenderControl(__w);
            parameterContainer.Controls[6].RenderControl(__w);
            parameterContainer.Controls[7].RenderControl(__w);
            parameterContainer.Controls[8].RenderControl(__w);
            parameterContainer.Controls[9].RenderControl(__w);
            parameterContainer.Controls[10].RenderControl(__w);
            parameterContainer.Controls[11].RenderControl(__w);
            // Closes divMW and opens divFV, which receives only child 12.
            __w.Write("\r\n</div>\r\n<div id=\"divFV\" class=\"section\">\r\n");
            parameterContainer.Controls[12].RenderControl(__w);
            // Closes divFV and opens divOB for children 13 to 21, nine in all.
            __w.Write("\r\n</div>\r\n<div id=\"divOB\" class=\"section\">\r\n");
            parameterContainer.Controls[13].RenderControl(__w);
            parameterContainer.Controls[14].RenderControl(__w);
            parameterContainer.Controls[15].RenderControl(__w);
            parameterContainer.Controls[16].RenderControl(__w);
            parameterContainer.Controls[17].RenderControl(__w);
            parameterContainer.Controls[18].RenderControl(__w);
            parameterContainer.Controls[19].RenderControl(__w);
            parameterContainer.Controls[20].RenderControl(__w);
            parameterContainer.Controls[21].RenderControl(__w);
            // Closes divOB and opens divTB for children 22 to 32, eleven in all.
            __w.Write("\r\n</div>\r\n<div id=\"divTB\" class=\"section\">\r\n");
            parameterContainer.Controls[22].RenderControl(__w);
            parameterContainer.Controls[23].RenderControl(__w);
            parameterContainer.Controls[24].RenderControl(__w);
            parameterContainer.Controls[25].RenderControl(__w);
            parameterContainer.Controls[26].RenderControl(__w);
            parameterContainer.Controls[27].RenderControl(__w);
            parameterContainer.Controls[28].RenderControl(__w);
            parameterContainer.Controls[29].RenderControl(__w);
            parameterContainer.Controls[30].RenderControl(__w);
            parameterContainer.Controls[31].RenderControl(__w);
            parameterContainer.Controls[32].RenderControl(__w);
            // Closes divTB and opens divNP for children 33 to 37, five in all.
            __w.Write("\r\n</div>\r\n<div id=\"divNP\" class=\"section\">\r\n");
            parameterContainer.Controls[33].RenderControl(__w);
            parameterContainer.Controls[34].RenderControl(__w);
            parameterContainer.Controls[35].RenderControl(__w);
            parameterContainer.Controls[36].RenderControl(__w);
            parameterContainer.Controls[37].RenderControl(__w);
            // Closes divNP and opens divSV for children 38 to 47, ten in all.
            __w.Write("\r\n</div>\r\n<div id=\"divSV\" class=\"section\">\r\n");
            parameterContainer.Controls[38].RenderControl(__w);
            parameterContainer.Controls[39].RenderControl(__w);
            parameterContainer.Controls[40].RenderControl(__w);
            parameterContainer.Controls[41].RenderControl(__w);
            parameterContainer.Controls[42].RenderControl(__w);
            parameterContainer.Controls[43].RenderControl(__w);
            parameterContainer.Controls[44].RenderControl(__w);
            parameterContainer.Controls[45].RenderControl(__w);
            parameterContainer.Controls[46].RenderControl(__w);
            parameterContainer.Controls[47].RenderControl(__w);
            // Closes divSV and opens divOD, the largest section, which takes children 48 to 82,
            // thirty-five in all.
            __w.Write("\r\n</div>\r\n<div id=\"divOD\" class=\"section\">\r\n");
            parameterContainer.Controls[48].RenderControl(__w);
            parameterContainer.Controls[49].RenderControl(__w);
            parameterContainer.Controls[50].RenderControl(__w);
            parameterContainer.Controls[51].RenderControl(__w);
            parameterContainer.Controls[52].RenderControl(__w);
            parameterContainer.Controls[53].RenderControl(__w);
            parameterContainer.Controls[54].RenderControl(__w);
            parameterContainer.Controls[55].RenderControl(__w);
            parameterContainer.Controls[56].RenderControl(__w);
            parameterContainer.Controls[57].RenderControl(__w);
            parameterContainer.Controls[58].RenderControl(__w);
            parameterContainer.Controls[59].RenderControl(__w);
            parameterContainer.Controls[60].RenderControl(__w);
            parameterContainer.Controls[61].RenderControl(__w);
            parameterContainer.Controls[62].RenderControl(__w);
            parameterContainer.Controls[63].RenderControl(__w);
            parameterContainer.Controls[64].RenderControl(__w);
            parameterContainer.Controls[65].RenderControl(__w);
            parameterContainer.Controls[66].RenderControl(__w);
            parameterContainer.Controls[67].RenderControl(__w);
            parameterContainer.Controls[68].RenderControl(__w);
            parameterContainer.Controls[69].RenderControl(__w);
            parameterContainer.Controls[70].RenderControl(__w);
            parameterContainer.Controls[71].RenderControl(__w);
            parameterContainer.Controls[72].RenderControl(__w);
            parameterContainer.Controls[73].RenderControl(__w);
            parameterContainer.Controls[74].RenderControl(__w);
            parameterContainer.Controls[75].RenderControl(__w);
            parameterContainer.Controls[76].RenderControl(__w);
            parameterContainer.Controls[77].RenderControl(__w);
            parameterContainer.Controls[78].RenderControl(__w);
            parameterContainer.Controls[79].RenderControl(__w);
            parameterContainer.Controls[80].RenderControl(__w);
            parameterContainer.Controls[81].RenderControl(__w);
            parameterContainer.Controls[82].RenderControl(__w);
            // Closes divOD. Any child at index 83 or above is never rendered by this method, so
            // the container's extra children do not appear in the output.
            __w.Write("\r\n</div>\r\n");
        }
        
    }
}

#pragma warning restore 1591
