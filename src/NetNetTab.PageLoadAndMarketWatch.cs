/*
 * Code-behind for a trading tab page. It runs only for a logged-in user: it configures the market
 * watch, index and menu controls, binds the profile drop-down, and on the first request builds an
 * encrypted parameter string and the last-login details. On every request it then calls
 * CreateMarketWatch and the fund, order book, trade book, net position and stock view loaders.
 * CreateMarketWatch picks a profile from the query string or from the first market watch profile
 * row. It may add or remove a scrip first, then calls LoadMarketWatch, which builds the table
 * through MWProcess and hands it to MWUC. The methods share the cached user (luser), the profile
 * rows, ErrorFlag and the Session keys profileId and profileName.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;
using FT;
using FT.GenericBL;
using FT.Infra.CommLib;
using FT.TradingBL;
using FT.iNetNet;
using FT.Constants;
using System.Collections.ObjectModel;
using System.Web.UI.WebControls.WebParts;

public partial class NetNetTab : FT.BasePage
{

    /// <summary>
    /// Typed view of Context.Profile; the cast throws InvalidCastException if the configured
    /// profile object is not a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Typed view of the running application object, cast to the compiled global.asax class.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #region PageLoad

    /// <summary>
    /// When no user is in session, only the title is set and nothing else loads. Any exception in
    /// the load sequence is logged and swallowed, so the page still renders with whatever was
    /// filled in before the failure.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
	{
        try
        {
            tabletlanding.Text = "Net.Net " + ConfigManager.MAIN_PAGE_TITLE;
            if (FT.SessionManager.GetLoggedinUser != null)
			{
                User loggedInUser = FT.SessionManager.GetLoggedinUser;
                strUserId = loggedInUser.UserId;

                IsTabletRequest = Utility.IsTabletDevice();
                strCSS = Utility.IncludeCSS("NetNet");


                this.MWUC.IsTabletDevice = IsTabletRequest;
                this.IUC.IsTabletDevice = IsTabletRequest;
                this.MenuUC1.DisplayQuote = false;
                this.IUC.SetIndexesForTablet();

                // __EVENTTARGET names the control or argument passed to ASP.NET's __doPostBack, so
                // client script can post "UpdateProfile" or "UpdateMW" to refresh the drop-down or
                // the market watch before the normal load path runs.
                String cntrl = Request.Params.Get("__EVENTTARGET");
                if (cntrl == "UpdateProfile")
                {
                    // Rebinds the drop-down from the user's profile table, selects the entry
                    // matching the first market watch profile row and mirrors that selection into
                    // Session.
                    luser = FT.SessionManager.GetLoggedinUser;
                    LoadProfileList(luser.ProfileList);
                    _dtMWProfileList = MWProcess.getMarketWatchProfiles(luser, IsTabletRequest);
                    ldr = _dtMWProfileList.Rows[0];
                    SetSelectedItemOfDropDownList(ldr);
                    Session["profileId"] = ddProfileLists.SelectedValue;
                    Session["profileName"] = ddProfileLists.SelectedItem.Text;
                }
                else if (cntrl == "UpdateMW")
                {
                    // Reloads using the current drop-down selection. CreateMarketWatch further
                    // down still runs afterwards and loads the market watch again for the profile
                    // it chooses itself.
                    LoadMarketWatch(ddProfileLists.SelectedValue, ddProfileLists.SelectedItem.Text);
                }
                // First request only: identity parameters, login details and the initial profile
                // binding are not rebuilt on postbacks.
                if (!Page.IsPostBack)
                {
                    // luser may already have been set by the UpdateProfile branch or by another
                    // method in this request.
                    if (luser == null)
                    {
                        luser = FT.SessionManager.GetLoggedinUser;
                    }

                     // Each identity value is URL-encoded with the system default encoding, and
                     // the whole collection is then encrypted into strDetails.
                     System.Collections.Specialized.NameValueCollection sConstParams = new System.Collections.Specialized.NameValueCollection();
                     sConstParams.Add("UserID", System.Web.HttpUtility.UrlEncode(loggedInUser.UserId, System.Text.Encoding.Default));
                     sConstParams.Add("UserCode", System.Web.HttpUtility.UrlEncode(loggedInUser.UserCode, System.Text.Encoding.Default));
                     sConstParams.Add("GroupId", System.Web.HttpUtility.UrlEncode(loggedInUser.GroupId, System.Text.Encoding.Default));
                     // Convert.ToString returns an empty string for a null session value, so a
                     // missing or empty Product both fall back to "NetNet", which is also stored
                     // for later requests.
                     if (Convert.ToString(Session["Product"]) == "")
                     {
                         sConstParams.Add("Product", "NetNet");
                         Session["Product"] = "NetNet";
                     }
                     else
                     {
                         sConstParams.Add("Product", Convert.ToString(Session["Product"]));
                     }
                     sConstParams.Add("Key", System.Web.HttpUtility.UrlEncode(CommonMethods.GetSessionId(loggedInUser.UserId, loggedInUser.GroupId,0), System.Text.Encoding.Default));
                     sConstParams.Add("OCTokenID", System.Web.HttpUtility.UrlEncode(loggedInUser.OCToken, System.Text.Encoding.Default));
                     sConstParams.Add("DealerCode", System.Web.HttpUtility.UrlEncode(loggedInUser.UserCode, System.Text.Encoding.Default));
                     sConstParams.Add("GroupCode", System.Web.HttpUtility.UrlEncode(loggedInUser.GroupCode, System.Text.Encoding.Default));
                     sConstParams.Add("ManagerId", System.Web.HttpUtility.UrlEncode(loggedInUser.UserInfo.OMIP, System.Text.Encoding.Default));
                     strDetails = CryptoQueryStringHandler.EncryptQueryStrings(sConstParams, "<ENCRYPTION_KEY>");
                     _strBOFlag = FT.GenericBL.ConfigManager.BACKOFFICE_VIEW_STATUS.ToString().Trim();
                     // Unlike strDetails, this string is built unencrypted, and it uses the same
                     // session id value that goes into Key.
                     _strBOEHDetails = "UserId=" + loggedInUser.UserId + "&GroupID=" + loggedInUser.GroupId + "&Product=NetNet&SessionID=" + CommonMethods.GetSessionId(loggedInUser.UserId, loggedInUser.GroupId, 0);
                    strAuthMsg = loggedInUser.AuthMsg;
                    // Formats the last login as month abbreviation, day, year and a 12-hour time
                    // with an AM/PM designator.
                    strLastLoginTime = loggedInUser.DateLastLogin.ToString("MMM dd yyyy hh:mm:ss tt"); 

                    // The null checks leave the fields at their existing values when no address
                    // was recorded for the user.
                    if (loggedInUser.LastLoginIPAddr != null)
                        strLastLoginIPAddr = loggedInUser.LastLoginIPAddr;

                    if (loggedInUser.LastLoginMACAddr != null)
                        strLastLoginMACAddr = loggedInUser.LastLoginMACAddr;

                    // SetSelectedItemOfDropDownList matches the first column of the first profile
                    // row against the item values.
                    LoadProfileList(luser.ProfileList);
                    _dtMWProfileList = MWProcess.getMarketWatchProfiles(luser, IsTabletRequest);
                    ldr = _dtMWProfileList.Rows[0];
                    SetSelectedItemOfDropDownList(ldr);
                    // With an empty drop-down, SelectedItem would be null, so the session values
                    // are taken straight from the first profile row instead.
                    if (ddProfileLists.Items.Count == 0)
                    {
                        Session["profileId"] = ldr["ProfileId"].ToString();
                        Session["profileName"] = ldr["ProfileName"].ToString();
                    }
                    else
                    {
                        Session["profileId"] = ddProfileLists.SelectedValue;
                        Session["profileName"] = ddProfileLists.SelectedItem.Text;
                    }
                    // The tab menu is built with these fixed arguments only when MenuId or Page is
                    // absent from the query string.
                    if (Request.QueryString["MenuId"] == null || Request.QueryString["Page"] == null)
                    {
                        this.MenuUC1.CreateMenuforTab(-1, false);
                    }
                }
                // Runs on every authorised request, postback or not, after any UpdateProfile or
                // UpdateMW handling above.
                CreateMarketWatch();
                LoadFundView();
                LoadOrderBook();
                LoadTradeBook();
                LoadNetPosition();
                LoadStockView();
            }
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("NetNetTab.aspx", "Page_Load", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    #endregion


    #region MarketWatch

    /// <summary>
    /// Configures MWUC with the user and the chart, SOR and alert flags from ConfigManager. It then
    /// resolves which profile to show, applies any scrip change requested in the query string, and
    /// loads that profile.
    /// </summary>
    private void CreateMarketWatch()
    {
        try
        {
            luser = FT.SessionManager.GetLoggedinUser;
            MWUC.SetUserObject(luser);
            MWUC.SetOCXFlag(ConfigManager.CHART_ACTIVE_STATUS);
            MWUC.SetSORFlag(ConfigManager.CONST_SOR_ALLOWED);
            MWUC.SetAlertFlag(ConfigManager.CONST_ALERT_ALLOWED);
            // ErrorFlag starts false on each page instance. It is already true here only if an
            // earlier LoadMarketWatch in this request (the UpdateMW postback) failed, in which
            // case the message is replaced with MW4 and nothing is loaded.
            if (!ErrorFlag)
            {
                // Passes the per-profile scrip limit to the client through a hidden field.
                hidMaxScrips.Value = ConfigManager.SCRIPS_PERPROFILE_COUNT.ToString();
                // PId and PName must both be present to override the default profile, and they are
                // also written into slots 0 and 1 of the user's last viewed mobile profile.
                if (Request.QueryString.Count > 0 && Request.QueryString["PId"] != null && Request.QueryString["PName"] != null)
                {
                    lsProfileId = Request.QueryString["PId"].ToString();
                    lsProfileName = Request.QueryString["PName"].ToString();
                    luser.LastViewedMobileProfile()[0] = lsProfileId;
                    luser.LastViewedMobileProfile()[1] = lsProfileName;
                }
                else
                {
                    // Without both query values, the first row returned for the user's market
                    // watch profiles decides the profile.
                    _dtMWProfileList = MWProcess.getMarketWatchProfiles(luser, IsTabletRequest);
                    ldr = _dtMWProfileList.Rows[0];
                    lsProfileId = ldr["ProfileId"].ToString();
                    lsProfileName = ldr["ProfileName"].ToString();
                }


                // A Type parameter requires tkn and sId as well; a missing one throws
                // NullReferenceException, which the catch below turns into MW6. sId is passed on
                // as the market segment id. Type is compared case-sensitively, so values other
                // than "ADD" and "Delete" only load the market watch.
                if (Request.QueryString["Type"] != null)
                {
                    String strToken = Request.QueryString["tkn"].ToString();
                    String strInterval = Request.QueryString["sId"].ToString();
                    if (Request.QueryString["Type"] == "ADD")
                    {
                        AddScrip(strToken, strInterval, lsProfileId, lsProfileName);
                    }
                    else if (Request.QueryString["Type"] == "Delete")
                    {
                        RemoveScrip(strToken, strInterval, lsProfileId, lsProfileName);
                    }
                }
                // Loading happens after any add or remove, so the table reflects the saved change.
                LoadMarketWatch(lsProfileId, lsProfileName);
            }
            else
            {
                this.ErrorFlag = true;
                this.ErrorMsg = MsgManager.GetMsgCodeValue("MW4");
			}
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("MarketWatch", "Page_Load", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            this.ErrorFlag = true; 
            this.ErrorMsg = MsgManager.GetMsgCodeValue("MW6");
        }
    }

    /// <summary>
    /// Linear scan that selects the first item whose value equals the row's first column. If
    /// nothing matches, the current selection is left as it is.
    /// </summary>
    private void SetSelectedItemOfDropDownList(System.Data.DataRow dr)
    {
        for (int iCntr = 0; iCntr < ddProfileLists.Items.Count; iCntr++)
        {
            if (dr[0].ToString() == ddProfileLists.Items[iCntr].Value)
            {
                ddProfileLists.SelectedIndex = iCntr;
                break;
            }
        }
    }
	
    /// <summary>
    /// Returns pipe-separated "key=width" pairs for the market watch columns. With frmMobile, the
    /// ON setting wins over the tablet layout. Otherwise the layout depends on the session culture:
    /// en-GB gets one set and any other culture the second. No culture gives an empty string.
    /// </summary>
    private String getMarketWatchColumnWidth(bool frmMobile)
    {
        // If this setting is null, Equals throws, and the catch returns an empty string.
        String mobileMw2Width = ConfigManager.MOBILE_MARKETWATCH_COLUMN_INCREASE;
        String scripsListWidth = "";
        try
        {
            if (frmMobile)
            {
                if (mobileMw2Width.Equals("ON"))
                {
                    scripsListWidth = "Action=8|29=5|31=27|8=5|75=5|77=5|78=5|76=5|99=5|54=5|2=5|3=5|5=5|6=5|79=5";
                }
                else if (IsTabletRequest)
                {
                    scripsListWidth = "Action=8|31=35|8=17|99=10|3=15|6=15";
                }
                else
                {
                    scripsListWidth = "Action=20|31=55|8=15|99=10";
                }                    
            }
            else if (Session["CULTURE"] != null)
            {
                if (Session["CULTURE"].ToString() == "en-GB")
                {
                    scripsListWidth = "Remove=60|Action=180|TrendIndicator=60|1=45|43=60|32=50|31=130|34=65|33=75|35=70|2=70|3=70|5=70|6=70|8=70|9=75|73=80|74=80|75=65|77=65|78=65|76=65|79=80|88=45|99=75|80=65|81=110|82=110|380=150|393=110|1001=280|1003=75|40=45|499=160";
                }
                else
                {
                    scripsListWidth = "Remove=20|Action=140|TrendIndicator=40|1=55|43=60|32=55|31=135|34=70|33=90|35=95|2=75|3=75|5=75|6=75|8=75|9=80|73=85|74=85|75=70|77=70|78=70|76=70|79=85|88=50|99=105|80=70|81=115|82=115|380=120|393=115|1001=280|1003=80|40=50|499=160";
                }
                // Side effect: records the session culture in strLanguage.
                strLanguage = Session["CULTURE"].ToString();
            }
        }
        catch (Exception) 
        { 
            // Any failure yields an empty width string rather than an exception.
            scripsListWidth = ""; 
        }
        return scripsListWidth;
    }

    /// <summary>
    /// Fills the hidden profile fields and loads the profile template. It builds the market watch
    /// table from the template, gives MWUC the sort column, column ids, names and widths, then
    /// populates the table. A return of 0 from PopulateMktWatch counts as success and initialises
    /// MWUC; any other value sets ErrorFlag with MW5.
    /// </summary>
    private void LoadMarketWatch(string lsProfileId, string lsProfileName)
    {
        try
        {
            hidProfId.Value = lsProfileId;
            hidProfName.Value = lsProfileName;
            mwp = new MWProcess();
            // LoadProfileTemplate returns null when it fails, so the TemplateHnd access on the
            // next line then throws and the catch reports MW6.
            objProfTemplate = this.LoadProfileTemplate(lsProfileId, lsProfileName);
            MWUC.SetInitialSortCol(objProfTemplate.TemplateHnd.SortColumnId);
            this.dtMktWatch = mwp.CreateMktWatchTable(objProfTemplate.TemplateHnd, false, IsTabletRequest);

            MWUC.strActionFlag = mwp.ActionFlag;
            MWUC.strIdArr = mwp.ColsArr();
            MWUC.strNamesArr = mwp.ColNameArr();
            // IsTabletRequest is passed as the frmMobile argument, so tablet requests take the
            // mobile branch of the width selection.
            this.MWUC.MarketWatchColumnsWidth(this.getMarketWatchColumnWidth(IsTabletRequest));
            if (mwp.PopulateMktWatch(objProfTemplate, dtMktWatch) == 0)
            {
                MWUC.InitialiseMarketWatch(lsProfileId, lsProfileName, dtMktWatch, IsTabletRequest);
                MWUC.strTemplateName = objProfTemplate.TemplateHnd.TemplateName.Trim();
                // strIdTempDef becomes "1" for a default template and "0" otherwise.
                if (objProfTemplate.TemplateHnd.IsDefault)
                    strIdTempDef = "1";
                else
                    strIdTempDef = "0";
            }
            else
            {
                this.ErrorFlag = true;
                this.ErrorMsg = MsgManager.GetMsgCodeValue("MW5");
            }
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("MarketWatch", "LoadMarketWatch", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            this.ErrorFlag = true; 
            this.ErrorMsg = MsgManager.GetMsgCodeValue("MW6");
        }
        finally
        {
            // These fields are cleared after every call, success or failure, so they never carry
            // over between loads; each call creates them again.
            mwp = null; 
            dtMktWatch = null; 
            objProfTemplate = null;
        }
    }

    /// <summary>
    /// Loads the profile info to template hnd, including scrips from database for a given profile.
    /// </summary>
    /// <param name="lsProfileId"></param>
    /// <param name="lsProfileName"></param>
    public Profile LoadProfileTemplate(string lsProfileId, string lsProfileName)
    {
        // Any failure is logged and produces null instead of an exception, so callers must expect
        // null.
        try
        {
            // Falls back to the session user when luser has not been set yet in this request.
            if (luser == null)
            {
                luser = FT.SessionManager.GetLoggedinUser;
            }

            Profile objProfTemplate;
            // Profile id "100" is constructed without a user code; every other id is constructed
            // with the logged-in user's code.
            if (lsProfileId == "100")
            {
                objProfTemplate = new Profile(luser.UserInfo.OCProfileDBConString, lsProfileId, lsProfileName);
            }
            else
            {
                objProfTemplate = new Profile(luser.UserInfo.OCProfileDBConString, lsProfileId, lsProfileName, FT.SessionManager.GetLoggedinUser.UserCode);
            }

            return objProfTemplate;
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("MarketWatch.aspx", "LoadProfileTemplate", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            return null;
        }
    }

    /// <summary>
    /// Binds the drop-down to the table's default view. Column.ToString returns the column name, so
    /// the table must contain ProfileName and ProfileId columns. If either is missing, the
    /// exception is logged and the list stays unbound.
    /// </summary>
    private void LoadProfileList(DataTable dtProfileList)
    {
        try
        {
            ddProfileLists.DataSource = dtProfileList.DefaultView;
            ddProfileLists.DataTextField = dtProfileList.Columns["ProfileName"].ToString();
            ddProfileLists.DataValueField = dtProfileList.Columns["ProfileId"].ToString();
            ddProfileLists.DataBind();
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("MarketWatch.aspx", "LodProfileList", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }


    /// <summary>
    /// ASP.NET raises this change event after Page_Load, which has already loaded one profile
    /// through CreateMarketWatch. This reload therefore replaces what MWUC shows with the selected
    /// profile and stores that selection in Session.
    /// </summary>
    protected void ddProfileLists_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["profileId"] = ddProfileLists.SelectedValue;
        Session["profileName"] = ddProfileLists.SelectedItem.Text;
        LoadMarketWatch(ddProfileLists.SelectedValue, ddProfileLists.SelectedItem.Text);
    }


    /// <summary>
    /// Adds the scrip to profile.
    /// </summary>
    /// <param name="strToken">The STR token.</param>
    /// <param name="strMktSegmentId">The STR MKT segment id.</param>
    /// <param name="strProfileId">The STR profile id.</param>
    /// <param name="strProfName">Name of the STR prof.</param>
    public void AddScrip(string strToken, string strMktSegmentId, string strProfileId, string strProfName)
    {
        // Every exit path, success or not, registers at most one alert script and never throws;
        // failures are only logged.
        try
        {
            User localObjUser = SessionManager.GetLoggedinUser;
            Profile objProfileHnd = new Profile(localObjUser.UserInfo.OCProfileDBConString, strProfileId, strProfName, localObjUser.UserCode);
            Collection<Scrip> scrpList = objProfileHnd.ScripList;

            // Rejects the add when one more scrip would exceed the limit. For example, with a
            // limit of 50 and 50 scrips, 51 > 50 shows PR7 followed by the limit.
            if ((scrpList.Count + 1) > ConfigManager.SCRIPS_PERPROFILE_COUNT)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "Add Scrip", "<script>alert('" + MsgManager.GetMsgCodeValue("PR7") + ConfigManager.SCRIPS_PERPROFILE_COUNT + "')</script>");
            }
            else
            {
                Scrip scrip = new Scrip();
                // Convert.ToInt32 throws FormatException for non-numeric token or segment text,
                // which ends up in the log.
                scrip.TokenNo = Convert.ToInt32(strToken);
                scrip.MarketSegmentId = Convert.ToInt32(strMktSegmentId);
                Scrip oscript = null;

                // The scrip details come from the order management database. When the lookup
                // returns null, oscript stays null and nothing is saved or alerted.
                System.Collections.ObjectModel.Collection<Scrip> coll = Scrip.GetLookupFromDb(localObjUser.UserInfo.OMConString, scrip);
                if (coll != null)
                    oscript = coll[0];

                if (oscript != null)
                {
                    // Duplicates are detected by comparing the string forms of both token and
                    // market segment against the request values.
                    for (int ScripCount = 0; ScripCount < scrpList.Count; ScripCount++)
                        if (scrpList[ScripCount].TokenNo.ToString() == strToken)
                            if (scrpList[ScripCount].MarketSegmentId.ToString() == strMktSegmentId)
                            {
                                Page.ClientScript.RegisterStartupScript(GetType(), "Add Scrip", "<script>alert('" + MsgManager.GetMsgCodeValue("PR6") + "')</script>"); //Scrip already added in this profile
                                return;
                            }

                    scrpList.Add(oscript);
                    objProfileHnd.ScripList = scrpList;
                    // Only a Save result of 1 shows the success alert; any other result leaves the
                    // user without a message.
                    if (objProfileHnd.Save(localObjUser.UserInfo.OCProfileDBConString) == 1)
                    {
                        Page.ClientScript.RegisterStartupScript(GetType(), "Add Scrip", "<script>alert('" + MsgManager.GetMsgCodeValue("PR1") + "')</script>"); //Scrip added to profile successfully
                    }
                }
            }
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("MarketWatch.aspx", "AddScrip", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }



    /// <summary>
    /// Removes a scrip from interactive profile; includes a check, which prevents removal of the last scrip a profile.
    /// </summary>
    /// <param name="strToken"></param>
    /// <param name="strMktSegmentId"></param>
    /// <param name="strProfileId"></param>
    /// <param name="strProfName"></param>
    public void RemoveScrip(string strToken, string strMktSegmentId, string strProfileId, string strProfName)
    {
        // Exceptions anywhere in the removal are logged and swallowed.
        try
        {
            User localObjUser = SessionManager.GetLoggedinUser;
            Profile objProfileHnd = new Profile(localObjUser.UserInfo.OCProfileDBConString, strProfileId, strProfName, localObjUser.UserCode);
            System.Collections.ObjectModel.Collection<Scrip> scrpList = objProfileHnd.ScripList;

            // A profile holding exactly one scrip is never emptied; PR4 is shown instead. A list
            // with zero scrips goes to the else branch, finds nothing and is saved unchanged.
            if (scrpList.Count == 1)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "Remove Scrip", "<script>alert('" + MsgManager.GetMsgCodeValue("PR4") + "')</script>"); //Scrip removal not allowed as the last scrip in profile
            }
            else
            {
                Scrip oscrip = null;
                // Takes the first entry matching both market segment and token, compared as
                // strings.
                for (int ScripCount = 0; ScripCount < scrpList.Count; ScripCount++)
                {
                    if (scrpList[ScripCount].MarketSegmentId.ToString() == strMktSegmentId)
                        if (scrpList[ScripCount].TokenNo.ToString() == strToken)
                        {
                            oscrip = scrpList[ScripCount];
                            break;
                        }
                }
                // When no entry matches, the list is unchanged but is still saved, and the success
                // alert still appears if Save returns 1.
                if (oscrip != null)
                    scrpList.Remove(oscrip);

                objProfileHnd.ScripList = scrpList;
                if (objProfileHnd.Save(localObjUser.UserInfo.OCProfileDBConString) == 1)
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), "Remove Scrip", "<script>alert('" + MsgManager.GetMsgCodeValue("PR1") + "')</script>"); //Profile updated message
                }
            }
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("MarketWatch.aspx", "RemoveScrip", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    #endregion

	
	#region Variables

	/// <summary>
	/// Market watch profile rows for the user; the first row serves as the default profile wherever
	/// the query string gives none.
	/// </summary>
	private System.Data.DataTable _dtMWProfileList;
	/// <summary>
	/// Session user cached for this request and shared by Page_Load, CreateMarketWatch and
	/// LoadProfileTemplate.
	/// </summary>
	private FT.TradingBL.User luser;
	/// <summary>
	/// First row of _dtMWProfileList; its first column drives the drop-down selection, and its
	/// ProfileId and ProfileName fill Session when the list is empty.
	/// </summary>
	private System.Data.DataRow ldr;
	/// <summary>
	/// Set true by a failed market watch load. Once set, CreateMarketWatch skips loading for the
	/// rest of the request.
	/// </summary>
	private bool ErrorFlag = false;
	/// <summary>
	/// mwp, objProfTemplate and dtMktWatch exist only for the duration of one LoadMarketWatch call
	/// and are nulled in its finally block.
	/// </summary>
	private MWProcess mwp;
	Profile objProfTemplate;
	private DataTable dtMktWatch;
	/// <summary>
	/// Set in Page_Load from Utility.IsTabletDevice and passed to the controls, to the profile
	/// queries and to the column width choice.
	/// </summary>
	protected bool   IsTabletRequest = false;
    protected bool IsMobileRequest = false;
	private User objUser;
    private GridViewRow grdRow;
    private int intExchange;
    protected int intHeight = 0;
    protected bool bHideScrip = false;
    private bool isCombined;
    private double dbTodayFree; 
    private double dbRecvFree; 
    private double dbFreeWithPOOL;
    private double dbDPFree; 
    private double dbDPAvail; 
    private double dbDPBlock; 
    private double dbDPValue; 
    private double dbRecvAvail; 
    private double dbRecvBlock;
    private double dbRecvValue; 
    private double dbTodayAvail; 
    private double dbTodayBlock; 
    private double dbTodayValue;
    private double dbTotalAvail; 
    private double dbTotalBlock; 
    private double dbTotalFree;
    private double dbTotalValue; 
    private double dbDPCollateralQty;
    private double dbDPSecurityCollateral;
    private double dbCreditForSale; 
    private double dbSARCollateralQty;
    private double dbSARSecurityCollateral; 
    private double dbTotalSecurityCollateral; 
    private double dbAvailableWithPool;
    private double dbBlockedWithPool;
    private double dbValueWithPool; 
    private double dbPoolCollateralQty; 
    private double dbPoolSecurityCollateral;
    private double dbShortSellQty;
    private double dbPoolSARHolding; 
    private double dbTotalCollateralQty; 
    private double dbCurrentValue;
    private double dbMTMValue;
    private double dbTodayFree2; 
    private double dbRecvFree2; 
    private double dbFreeWithPOOL2;
    private double dbDPFree2; 
    private double dbDPAvail2; 
    private double dbDPBlock2; 
    private double dbDPValue2; 
    private double dbRecvAvail2; 
    private double dbRecvBlock2;
    private double dbRecvValue2; 
    private double dbTodayAvail2; 
    private double dbTodayBlock2; 
    private double dbTodayValue2;
    private double dbTotalAvail2; 
    private double dbTotalBlock2; 
    private double dbTotalFree2;
    private double dbTotalValue2; 
    private double dbDPCollateralQty2;
    private double dbDPSecurityCollateral2;
    private double dbCreditForSale2; 
    private double dbSARCollateralQty2;
    private double dbSARSecurityCollateral2; 
    private double dbTotalSecurityCollateral2; 
    private double dbAvailableWithPool2;
    private double dbBlockedWithPool2;
    private double dbValueWithPool2; 
    private double dbPoolCollateralQty2; 
    private double dbPoolSecurityCollateral2;
    private double dbShortSellQty2;
    private double dbPoolSARHolding2; 
    private double dbTotalCollateralQty2;
    private int flag;
    #endregion

}
