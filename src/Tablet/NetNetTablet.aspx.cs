/*
 * Runs the server side of the tablet trading page. Each request resets the error label, wires
 * client click handlers, shows the logo and works out the scrip-subscription limit. Visitors with
 * no login token in session are sent back to the tablet login page. Hidden fields are filled from
 * application settings for the client script, the menu is loaded, and when the token has a login
 * ID the market-watch control is loaded through LoadControls and, in some session states, the
 * index control through NetNetTOTIndex. The first request also disables most option controls, sets
 * default symbols and loads the user's layout profiles, which ends by registering the
 * LoadInitialScreen startup script. The objLoginToken field is set early in Page_Load and read by
 * the later methods and properties, so they rely on Page_Load having run first.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ZalleVik.GenericBL;
using ZalleVik.wsDataContract;
using System.Security.Cryptography;

namespace ZalleVik
{
public partial class NetNetTab : PageBase
{
    #region PageControls

    /// <summary>
    /// Receives the logo markup built in LoadCompanyLogo on every request.
    /// </summary>
    protected FTWebControl.FTWebLiteral tabletlanding;
    protected HtmlGenericControl ocDiv;
    protected ScriptManager UpdateMWManager;
    protected usercontrols_indextablet_ascx IUC;
    protected usercontrols_menuuc_ascx MenuUC1;
    protected UpdatePanel UpdateProfile;
    protected DropDownList ddProfileLists;
    protected ImageButton imgSaveProfile1;
    /// <summary>
    /// Holds the subscription limit worked out in Page_Load as a string; it is read back to bound
    /// the hidIndSymbol loops on first load and on postback.
    /// </summary>
    protected HtmlInputHidden hidMaxScrips;
    protected HtmlGenericControl divh;
    /// <summary>
    /// Filled from TV_ADDENDUM only while empty, so a value already posted back in this field is
    /// kept.
    /// </summary>
    protected HtmlInputHidden hidAddendum;
    protected HtmlInputHidden hidURL;
    protected HtmlInputHidden hidWindowName;
    protected HtmlInputHidden hidOCXFlag;
    protected HtmlInputHidden hidSORAllowed;
    protected HtmlInputHidden hidAlertAllowed;
    protected HtmlInputHidden hidProfId;
    protected HtmlInputHidden hidProfName;
    protected UpdatePanel UpdateMW;
    protected usercontrols_marketwatchuctablet_ascx MWUC;
    protected Label lblErrorTxt;

    #endregion PageControls

    #region globalVariables

    /// <summary>
    /// Token cached for this request from Session["Token"]; it is null until Page_Load reads it,
    /// and LoadProfiles and CPName dereference it directly.
    /// </summary>
    private LoginToken objLoginToken = null;
    #endregion globalVariables

    #region PageActions

    /// <summary>
    /// On Page Load Method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Any exception below is logged with the current token and replaced by a generic message
        // in lblErrorTxt, so the page still renders instead of failing.
        try
        {
            // Cleared on every request so an error message lasts for one response only.
            lblErrorTxt.Text = "";
            // The handler returns validateData's result; when the script returns false the browser
            // does not submit the button, so no postback reaches the server.
            BTNTrade.Attributes.Add("onclick", "return validateData('submit');");
            imgSaveProfile1.Attributes.Add("onclick", "return SaveProfile();");
            imgSaveProfile.Attributes.Add("onclick", "return SaveProfile();");


            LoadCompanyLogo();

            // When MAX_SCRIPT_SUBSCRIPTIONS is missing the limit is 20; otherwise it is the
            // setting plus one, e.g. a setting of "25" gives 26. A non-numeric setting makes
            // Convert.ToInt32 throw, and the outer catch shows the generic error.
            int Max_Scrips = 0;
            string sMaxScrips = UtilityFunctions.GetSettings("MAX_SCRIPT_SUBSCRIPTIONS");
            if (sMaxScrips == null)
                Max_Scrips = 20;
            else
            {
                Max_Scrips = Convert.ToInt32(UtilityFunctions.GetSettings("MAX_SCRIPT_SUBSCRIPTIONS"));
                Max_Scrips = Max_Scrips + 1;
            }
            // Stored as text so the client script can read it and the loops further down can parse
            // it back.
            hidMaxScrips.Value = Convert.ToString(Max_Scrips);


            // A missing session entry casts to null and takes the redirect below; every later use
            // of the token depends on this check.
            objLoginToken = (LoginToken)(Session["Token"]);
            if (objLoginToken == null)
            {
                // Redirect with false does not end the response, so this return is what stops the
                // rest of Page_Load from running.
                Response.Redirect("../tablet/Login.aspx", false);
                return;
            }

            hidURL.Value = UtilityFunctions.GetSettings("TV_IP");
            if (hidAddendum.Value == "")
            {
                hidAddendum.Value = UtilityFunctions.GetSettings("TV_ADDENDUM");
            }
            if (objLoginToken != null && objLoginToken.LoginID != null)
            {

                hidAlertAllowed.Value = UtilityFunctions.GetSettings("SL_ALERT_ALLOWED");

                // Accounts whose IsPrimary is "C" get the SOR flag "1" only when
                // CLIENT_SOR_ALLOWED is exactly "1" and "0" otherwise; all other accounts copy
                // SOR_ALLOWED as it stands.
                if (objLoginToken.IsPrimary == "C")
                {
                    if (UtilityFunctions.GetSettings("CLIENT_SOR_ALLOWED") == "1")
                        hidSORAllowed.Value = "1";
                    else
                        hidSORAllowed.Value = "0";
                }
                else
                    hidSORAllowed.Value = UtilityFunctions.GetSettings("SOR_ALLOWED");
                   

            }
            hidOCXFlag.Value = UtilityFunctions.GetSettings("TABLET_ALLOWED");

            // The menu is loaded on every request, postbacks included, because a dynamically added
            // control exists only if it is added again on each request.
            MenuUC1 = (usercontrols_menuuc_ascx)LoadControl("../UserControls/MenuUC.ascx");
            MenuUC1.HighlightedTab = 0;
            MenuPH.Controls.Add(MenuUC1);

            // Everything in this branch runs on the first request only; postbacks take the else
            // branch further down.
            if (!IsPostBack)
            {

                MarketDepthImg.Attributes.Add("onclick", "javascript:ShowHideMarketDepth();");
                MarketDepthImg1.Attributes.Add("onclick", "javascript:ShowHideMarketDepth();");

                if (objLoginToken == null)
                {
                    Response.Redirect("../tablet/Login.aspx", false);
                    return;
                }


                // Both date fields get today's date in dd-MM-yy form; taking the date part for
                // ADEDATE does not change the formatted text.
                ODATE.Value = DateTime.Now.ToString("dd-MM-yy");
                ADEDATE.Value = DateTime.Now.Date.ToString("dd-MM-yy");

                // For any branch other than 1 the mode list is forced to its second item and
                // hidden, so the mode check just below sees that item's value. A non-numeric
                // BranchID throws here.
                if (Convert.ToInt32(objLoginToken.BranchID) != 1)
                {
                    TablUIMode.SelectedIndex = 1;
                    TablUIMode.Visible = false;
                    lblTablUIMode.Visible = false;
                }

                // Mode "2" hides these panels and their labels and unchecks chkSLAssests. The
                // postback branch repeats only the panel part.
                if (TablUIMode.SelectedValue == "2")
                {

                    SPL.Visible = false;
                    TF.Visible = false;
                    CF.Visible = false;
                    SP.Visible = false;
                    PL.Visible = false;
                    ODT.Visible = false;
                    AL.Visible = false;
                    NonFO.Visible = false;


                    lblSubscriptionList.Visible = false;
                    lblSPL.Visible = false;
                    chkSLAssests.Visible = false;
                    chkCallPut.Visible = false;
                    lblStockFut.Visible = false;
                    lblStockOptions.Visible = false;
                    lblIOL.Visible = false;
                    lblPL.Visible = false;
                    lblBSL.Visible = false;
                    lblAL.Visible = false;
                    lblNonFO.Visible = false;



                    chkSLAssests.Checked = false;


                }
                // Controls are loaded only for a token with a login ID; otherwise the else branch
                // just disables the four selection inputs.
                if (objLoginToken != null && objLoginToken.LoginID != null)
                {
                    LoadControls();

                    // On the first load the option, preference, launch and segment controls are
                    // all turned off, and nearly every option checkbox and button is disabled.
                    ddQtyForMenu.Enabled = false;
                    ddLeftOrderBook.Enabled = false;
                    ddRightOrderBook.Enabled = false;
                    TablUIMode.Enabled = false;
                    AdvIndicators.Enabled = false;
                    VwPos.Enabled = false;
                    VwMarketYest.Enabled = false;
                    VwCash.Enabled = false;
                    rdoCashSeg.Enabled = false;


                    chkSLAssests.Enabled = false;
                    chkCallPut.Enabled = false;
                    chkStockFut.Enabled = false;
                    chkStockOptions.Enabled = false;
                    chkInOutLong.Enabled = false;
                    chkPartLong.Enabled = false;
                    chkBoardLot.Checked = false;
                    chkNonFO.Enabled = false;

                    chkInOut.Enabled = false;
                    chkOrderChange.Enabled = false;
                    chkOrderStatChng.Enabled = false;
                    chkGMtM.Enabled = false;
                    chkMktMsg.Enabled = false;
                    chkMktNotice.Enabled = false;
                    chkIOL.Visible = false;
                    lblOC.Visible = false;
                    lblOSC.Visible = false;
                    lblGMTM.Visible = false;
                    lblMM.Visible = false;
                    lblMN.Visible = false;



                    AdvChart.Enabled = false;
                    ShowBuySell.Enabled = false;
                    DisplayTrailer.Enabled = false;
                    ShowMoreFields.Enabled = false;
                    ShowBookValue.Enabled = false;
                    SpecialClientChk.Enabled = false;
                    ShowMarketDepth.Enabled = false;
                    ShowOrderType.Enabled = false;
                    ShowPlusMinus.Enabled = false;
                    ShowRowColors.Enabled = false;
                    ShowUpDown.Enabled = false;
                    ShowTCDC.Enabled = false;
                    chkODT.Enabled = false;
                    ShowHelpText.Enabled = false;
                    ShowQV.Enabled = false;
                    chkMktProfile.Enabled = false;
                    AdvBPCLReports.Enabled = false;
                    AdvRMSReports.Enabled = false;
                    AdvReports.Enabled = false;
                    OrderChk.Enabled = false;
                    MessgChk.Enabled = false;
                    MktChk.Enabled = false;
                    exchbutton.Enabled = false;
                    exchbutton0.Enabled = false;
                    Button1.Enabled = false;
                    Button2.Enabled = false;
                    Button3.Enabled = false;
                    Button4.Enabled = false;
                    Button5.Enabled = false;
                    ChangeSegment.Enabled = false;

                    Button1.Enabled = false;
                    ChangeToDefault.Enabled = false;

                    BTNTrade.Enabled = false;
                    imgCash.Enabled = false;
                    imgFO.Enabled = false;
                    imgCurrency.Enabled = false;
                    imgCds.Enabled = false;
                    ScripName.Enabled = false;
                    imgLong.Enabled = false;
                    imgShort.Enabled = false;
                    imgAll.Enabled = false;
                    imgSearch.Enabled = false;
                    imgSOR.Enabled = false;
                    TradeType.Enabled = false;

                    // hidSLC is set to "1", and SpecialClientChk0 is the one control this block
                    // explicitly enables.
                    hidSLC.Value = "1";
                    SpecialClientChk0.Enabled = true;

                    //showqty
                    CB_QTY.Enabled = false;
                    CL_QTY.Enabled = false;
                    RF_QTY.Enabled = false;
                    LaunchBPCL.Enabled = false;
                    LaunchRMS.Enabled = false;
                    SM_QTY.Enabled = false;

                    // save profile
                    imgSaveProfile.Enabled = false;
                    imgSaveProfile1.Enabled = false;

                    // Branch 1 also hides the CB, CL and RF quantity controls. For other branches
                    // they stay visible but disabled by the lines above.
                    if (Convert.ToInt32(objLoginToken.BranchID) == 1)
                    {
                        LaunchBPCL.Enabled = false;
                        CB_QTY.Visible = false;
                        CL_QTY.Visible = false;
                        RF_QTY.Visible = false;
                    }

                    // other tabs
                    litTabsNew.Text = litLeftBatch.Text = "<div><span><label>Market Watch</label></span></div><div id='IUC_tblahead'><span><label>Index</label></span></div>" +
                                                   "<div><span><label>Order Book</label></span></div><div><span><label>Trade Book</label></span></div>" +
                                                  "<div><span><label>Messages</label></span></div><div><span><label>Exchange Messages</label></span></div>" +
                                                  "<div><span><label>Net Positions</label></span></div><div><span><label>Reports</label></span></div>" +
                                                  "<div><span><label>Batch</label></span></div><div><span><label>Reports5</label></span></div>" +
                                                  "<div><span><label>Bracket</label></span></div>";
                    // An opening HTML fragment kept in a hidden field. DropText returns it, so it
                    // has to survive postbacks in this field.
                    hidDrag.Value = "<tr><td id=\"marketDepthDiv\" runat=\"server\" class=\"indb\" style=\"width:100%;height:100px\">";
                    hidColPrefs.Value = "0";

                    // Sets the default symbol and instrument type, then fills the date,
                    // strike-price and exchange selectors for that same pair.
                    hidSymbol.Value = "NIFTY";
                    hidInstType.Value = "FUTIDX";
                    FillDates("FUTIDX", "NIFTY");
                    FillStrikePrices("FUTIDX", "NIFTY", "XX");
                    FillExchange();

                    // Users whose UserType is not "3" are redirected even after the controls above
                    // are set. The return skips everything else in Page_Load, including
                    // LoadProfiles.
                    if (objLoginToken.UserType != "3")
                    {
                        Response.Redirect("../tablet/Login.aspx", false);
                        return;
                    }

                    string cmosversion = UtilityFunctions.GetSettings("VERSION");
                    // Three cases set the session-continuation display. If a previous session is
                    // not allowed, the Continue control and logout labels are shown and chkREmain
                    // is disabled. If there is last-login info and VERSION is "2.2", nothing
                    // changes. If there is other last-login info, the text labels are hidden and
                    // Label3 is shown. If there is no last-login info, everything is hidden, the
                    // expiry flag is "1" and chkREmain is enabled.
                    if (objLoginToken.AllowPrevSession == false)
                    {
                        Label1.Visible = true;
                        lbllogout99sec.Visible = true;

                        JHtmlGenericControl1.Visible = true;
                        JHtmlGenericControl1.InnerText = "Continue";
                        chkwhetherCheckExpireIPprocess.Value = "0";
                        chkREmain.Enabled = false;

                    }
                    else if (objLoginToken.LastLoginInfo != "" && cmosversion == "2.2")
                    {
                    }
                    else if (objLoginToken.LastLoginInfo != "")
                    {
                        Label5.Visible = false;
                        lbltext1.Visible = false;
                        lbltext2.Visible = false;
                        lbltext3.Visible = false;
                        lbltext4.Visible = false;
                        lbltext5.Visible = false;

                        Label1.Visible = true;
                        lbllogout99sec.Visible = true;
                        JHtmlGenericControl1.Visible = true;
                        JHtmlGenericControl1.InnerText = "Continue";
                        chkwhetherCheckExpireIPprocess.Value = "0";
                        chkREmain.Enabled = false;
                        Label3.Visible = true;
                    }
                    else
                    {
                        Label5.Visible = false;
                        lbltext1.Visible = false;
                        lbltext2.Visible = false;
                        lbltext3.Visible = false;
                        lbltext4.Visible = false;
                        lbltext5.Visible = false;

                        Label1.Visible = false;
                        lbllogout99sec.Visible = false;

                        JHtmlGenericControl1.Visible = false;
                        chkwhetherCheckExpireIPprocess.Value = "1";
                        chkREmain.Enabled = true;
                        JHtmlGenericControl1.InnerText = "Continue";

                    }
                    // The last two cases above rule out the index control, since one shows Label3
                    // and the other enables chkREmain. After the first case it is loaded unless
                    // Label3 was made visible elsewhere.
                    if (Label3.Visible == false && chkREmain.Enabled == false)
                    {
                        NetNetTOTIndex();
                    }

                    // Clears hidIndSymbol fields 1 through the limit. The switch covers only 1 to
                    // 20, so with a limit of 26 fields 1 to 20 are cleared and steps 21 to 26
                    // match no case and do nothing.
                    int maxScrips = Convert.ToInt32(hidMaxScrips.Value);
                    for (int i = 1; i <= maxScrips; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                hidIndSymbol1.Value = "";
                                break;
                            case 2:
                                hidIndSymbol2.Value = "";
                                break;
                            case 3:
                                hidIndSymbol3.Value = "";
                                break;
                            case 4:
                                hidIndSymbol4.Value = "";
                                break;
                            case 5:
                                hidIndSymbol5.Value = "";
                                break;
                            case 6:
                                hidIndSymbol6.Value = "";
                                break;
                            case 7:
                                hidIndSymbol7.Value = "";
                                break;
                            case 8:
                                hidIndSymbol8.Value = "";
                                break;
                            case 9:
                                hidIndSymbol9.Value = "";
                                break;
                            case 10:
                                hidIndSymbol10.Value = "";
                                break;
                            case 11:
                                hidIndSymbol11.Value = "";
                                break;
                            case 12:
                                hidIndSymbol12.Value = "";
                                break;
                            case 13:
                                hidIndSymbol13.Value = "";
                                break;
                            case 14:
                                hidIndSymbol14.Value = "";
                                break;
                            case 15:
                                hidIndSymbol15.Value = "";
                                break;
                            case 16:
                                hidIndSymbol16.Value = "";
                                break;
                            case 17:
                                hidIndSymbol17.Value = "";
                                break;
                            case 18:
                                hidIndSymbol18.Value = "";
                                break;
                            case 19:
                                hidIndSymbol19.Value = "";
                                break;
                            case 20:
                                hidIndSymbol20.Value = "";
                                break;
                        }
                    }
                }
                else
                {
                    // Without a login ID the page renders with the product type, instrument,
                    // expiry and option-type selects disabled.
                    ptyp.Disabled = true;
                    inst.Disabled = true;
                    Select2.Disabled = true;
                    OpTyp.Disabled = true;
                }
            }
            else
            {
                // On a postback the market-watch control and, under the same Label3 and chkREmain
                // check as the first load, the index control are added again, so their events and
                // state are restored.
                if (objLoginToken.LoginID != null)
                {
                    LoadControls();
                    if (Label3.Visible == false && chkREmain.Enabled == false)
                    {
                        NetNetTOTIndex();
                    }
                }
                int maxScrips = Convert.ToInt32(hidMaxScrips.Value);
                // When a symbol was posted, each hidIndSymbol field up to the limit is reset to
                // five semicolons, which splits on ';' into six empty parts. Again only fields 1
                // to 20 have cases.
                if (hidSymbol.Value != null && hidSymbol.Value != "")
                {
                    for (int i = 1; i <= maxScrips; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                hidIndSymbol1.Value = ";;;;;";
                                break;
                            case 2:
                                hidIndSymbol2.Value = ";;;;;";
                                break;
                            case 3:
                                hidIndSymbol3.Value = ";;;;;";
                                break;
                            case 4:
                                hidIndSymbol4.Value = ";;;;;";
                                break;
                            case 5:
                                hidIndSymbol5.Value = ";;;;;";
                                break;
                            case 6:
                                hidIndSymbol6.Value = ";;;;;";
                                break;
                            case 7:
                                hidIndSymbol7.Value = ";;;;;";
                                break;
                            case 8:
                                hidIndSymbol8.Value = ";;;;;";
                                break;
                            case 9:
                                hidIndSymbol9.Value = ";;;;;";
                                break;
                            case 10:
                                hidIndSymbol10.Value = ";;;;;";
                                break;
                            case 11:
                                hidIndSymbol11.Value = ";;;;;";
                                break;
                            case 12:
                                hidIndSymbol12.Value = ";;;;;";
                                break;
                            case 13:
                                hidIndSymbol13.Value = ";;;;;";
                                break;
                            case 14:
                                hidIndSymbol14.Value = ";;;;;";
                                break;
                            case 15:
                                hidIndSymbol15.Value = ";;;;;";
                                break;
                            case 16:
                                hidIndSymbol16.Value = ";;;;;";
                                break;
                            case 17:
                                hidIndSymbol17.Value = ";;;;;";
                                break;
                            case 18:
                                hidIndSymbol18.Value = ";;;;;";
                                break;
                            case 19:
                                hidIndSymbol19.Value = ";;;;;";
                                break;
                            case 20:
                                hidIndSymbol20.Value = ";;;;;";
                                break;
                        }
                    }
                }
                // On postback, mode "2" hides the same panels as on first load; the labels and
                // checkbox changes are not repeated.
                if (TablUIMode.SelectedValue == "2")
                {
                    SPL.Visible = false;
                    TF.Visible = false;
                    CF.Visible = false;
                    SP.Visible = false;
                    PL.Visible = false;
                    ODT.Visible = false;
                    AL.Visible = false;
                    NonFO.Visible = false;
                }
            }




            // Both hidden flags read REQUIRE_ACC_TO_DEPLETION_LIST: exactly "0" gives "0", and any
            // other value, or no setting at all, gives "1". They must be set before LoadProfiles,
            // which sends them to the profile lookup.
            if (!IsPostBack)
            {
                if (UtilityFunctions.GetSettings("REQUIRE_ACC_TO_DEPLETION_LIST") == "0")
                {
                    hidLoadCashDepList.Value = "0";
                }
                else
                    hidLoadCashDepList.Value = "1";
                if (UtilityFunctions.GetSettings("REQUIRE_ACC_TO_DEPLETION_LIST") == "0")
                {
                    hidLoadGetQtyList.Value = "0";
                }
                else
                    hidLoadGetQtyList.Value = "1";

                LoadProfiles();
            }
        }
        catch (Exception ex)
        {
            // The token passed here can be null if the exception happened before the session was
            // read.
            UnhandledExceptionManager.LogError(ex, objLoginToken);
            lblErrorTxt.Text = "Unable to process your request.";
        }
        finally
        {

        }
    }

    /// <summary>
    /// Uses the PATH_LOGO_BRANCH_RIGHT_TOP setting as the image source, or a bundled default image
    /// when the setting returns null, and writes it into the header literal.
    /// </summary>
    private void LoadCompanyLogo()
    {

        string logoBranchRightTop = UtilityFunctions.GetSettings("PATH_LOGO_BRANCH_RIGHT_TOP");
        if (logoBranchRightTop == null)
        {
            logoBranchRightTop = "../images/ZalleVik.gif";
        }
        tabletlanding.Text = "<span class=\"flLt\"><img class='chgLogo' id='imgHdrLogo' src='" + logoBranchRightTop + "'></span>";
    }


    /// <summary>
    /// Adds the index user control to phIUC. If loading fails, the exception message goes to
    /// lblErrorTxt instead of the outer handler, and the finally block still hands this page to
    /// IUC.
    /// </summary>
    private void NetNetTOTIndex()
    {
        try
        {
            IUC = (usercontrols_indextablet_ascx)LoadControl("~/UserControls/IndexTablet.ascx");
            phIUC.Controls.Add(IUC);
        }
        catch (Exception ex)
        {
            lblErrorTxt.Text = ex.Message;
        }
        finally
        {
            IUC.PageBase = this;
        }
    }

    #endregion PageActions

    #region ManagerMethods

    /// <summary>
    /// Manager to bind all the controls
    /// </summary>
    private void LoadControls()
    {
        try
        {

            // Loads the market-watch control into phMWUC. The finally block then passes it the
            // current token and this page, which it needs for its own work.
            MWUC = (usercontrols_marketwatchuctablet_ascx)LoadControl("~/UserControls/MarketWatchUCTablet.ascx");
            phMWUC.Controls.Add(MWUC);

        }
        catch (Exception ex)
        {
            UnhandledExceptionManager.LogError(ex, objLoginToken);
            lblErrorTxt.Text = ex.Message;
        }
        finally
        {
            MWUC.LoginToken = objLoginToken;
            MWUC.PageBase = this;
        }
    }

    #endregion ManagerMethods

    #region Profile and Functions

    /// <summary>
    /// Choosing another profile in the list reloads the preferences through LoadPreferences.
    /// </summary>
    protected void ddProfileLists_SelectedIndexChanged(object sender, EventArgs e)
    { LoadPreferences(); }

    /// <summary>
    /// Gets the layout Profiles of the user from HostProfile and insert it into the dropdown list
    /// </summary>
    private void LoadProfiles()
    {

        // Sends "cashFlag#qtyFlag" to the profile lookup, e.g. "1#0" when the first hidden flag is
        // "1" and the second "0"; accounts whose IsPrimary is "C" send an empty string. The lookup
        // fills GeneratedDS, and its first table supplies one list item per row, with PROF_NAME as
        // the text and PROF_ID as the value.
        string actualString = "";
        ListItem item;
        string msg = "";
        if (objLoginToken.IsPrimary != "C")
        {
            actualString = hidLoadCashDepList.Value + "#" + hidLoadGetQtyList.Value;
        }
        Base customObject = new Base();
        customObject.GeneratedString = actualString;
        GenericProcedures.LoadProfileInfoList(objLoginToken, ref customObject, ref msg);
        DataTable dtProfileInfo = customObject.GeneratedDS.Tables[0];

        // Cleared first so rebuilding the list never adds a second copy of any profile.
        ddProfileLists.Items.Clear();
        for (int i = 0; i < dtProfileInfo.Rows.Count; i++)
        {
            item = new ListItem(dtProfileInfo.Rows[i]["PROF_NAME"].ToString(), dtProfileInfo.Rows[i]["PROF_ID"].ToString());
            // A SEL_FLAG of "1" preselects the item, so at most one row should carry it; a
            // COLLAPSE_FLAG of "1" only gives the item a coloured background.
            if (dtProfileInfo.Rows[i]["SEL_FLAG"].ToString() == "1")
                item.Selected = true;
            if (dtProfileInfo.Rows[i]["COLLAPSE_FLAG"].ToString() == "1")
                item.Attributes.Add("style", "background-color:#91d2e2");
            ddProfileLists.Items.Add(item);
        }

        // Once the list is filled, the client is asked to build its initial screen from it.
        DisplayProfile();
    }

    public override void DisplayProfile()
    {
        // The script is keyed on typeof(string) and "LoadInitialScreen", so calling this more than
        // once in one request registers it only once.
        Page.ClientScript.RegisterStartupScript(typeof(string), "LoadInitialScreen", "javascript:LoadInitialScreen();", true);
    }

    #endregion Profile and Functions

    #region Profile related properties

    #region ColumnPreferences

    /// <summary>
    /// Tells the colpref of the user
    /// </summary>
    public string GetColPref
    {
        // Returns fixed tab-label markup and does not depend on the user or the chosen profile.
        get
        {
            return "<div><span><label> Market Watch</label></span></div><div id='IUC_tblahead'><span><label>Index</label></span></div>" +
                                                   "<div><span><label>Order Book</label></span></div><div><span><label>Trade Book</label></span></div>" +
                                                  "<div><span><label>Messages</label></span></div><div><span><label>Exchange Messages</label></span></div>" +
                                                  "<div><span><label>Net Positions</label></span></div><div><span><label>Reports</label></span></div>" +
                                                  "<div><span><label>Batch</label></span></div><div><span><label>Reports5</label></span></div>" +
                                                  "<div><span><label>Bracket</label></span></div>";
        }
    }
    #endregion ColumnPreferences

    #region ScriptPanelString

    /// <summary>
    /// Drag drop functions string
    /// </summary>
    public override string DropText
    {
        // Reads back the fragment stored in hidDrag on the first request, so its value is whatever
        // the hidden field holds at the time.
        get { return hidDrag.Value; }

    }

    #endregion ScriptPanelString

    #region FTTPSMEmail
    /// <summary>
    /// Tells Profile Name to be printed
    /// </summary>
    public override string ProfileName
    {
        // The profile name and ID are always reported as empty strings here, whatever is selected
        // in ddProfileLists.
        get { return ""; }
    }
    public override string ProfileID
    {
        get { return ""; }
    }
    #endregion FTTPSMEmail

    #region ClientDetails
    /// <summary>
    /// Tells client id
    /// </summary>
    public override string CPName
    {
        get
        {
            // Dereferences objLoginToken without a check, so reading this before Page_Load sets
            // the token, or when the session had none, throws.
            return objLoginToken.TradingAccountId;

        }
    }
    #endregion ClientDetails

    public override string ScrollDetails
    {
        get { return ""; }
    }

    public override string GetTimeOut
    {
        // Returns the SESSION_TIMEOUT setting as raw text and does not parse it.
        get { return UtilityFunctions.GetSettings("SESSION_TIMEOUT"); }
    }

    #endregion Profile related properties

    #region Restore Default related Functions

    /// <summary>
    /// The default and static profile strings are fixed as empty on this page.
    /// </summary>
    public override string DefaultProfiles
    {
        get { return ""; }

    }

    public override string StaticProfiles
    {
        get { return ""; }
    }
    /// <summary>
    /// Restoring defaults reloads preferences the same way a profile change does.
    /// </summary>
    protected void ChangeToDefault_Click(object sender, EventArgs e)
    {
        LoadPreferences();
    }

    #endregion Restore Default related Functions

    #region http handler Methods

    public bool IsReusable
    {
        get { return false; }
    }

    #endregion http handler Methods
}
}
