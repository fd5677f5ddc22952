/*
 * Drives two mobile/tablet views on one page: a funds report and an order book with order
 * cancellation. For funds, LoadFundView hooks the report grid's row, export and email events,
 * finds the user's identity, fills the periodicity combo and binds the grid from BindFundsView.
 * The identity comes from GetFundsViewParameters when a query string is present, and from the
 * logged-in user otherwise. For orders, LoadOrderBook fills the filter combos and BindOrderBook
 * pushes them into OrderBookUC. Mobile query strings can open a cancel confirmation, which
 * btnConfirm_Click either completes or defers behind a PIN popup. Fields such as objUser,
 * strUserId and strODINConn are filled on demand and shared by these methods.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Threading;
using System.IO;

using FT.GenericBL;
using FT.TradingBL;
using FTWebControl;
public partial class NetNetTab : FT.BasePage
{
    #region "Load View of FundsView"
    /// <summary>
    /// Session Verification
    /// Page will be loaded only once thats why page.ispostback is used
    /// </summary>
    private void LoadFundView()
    {
        try
        {
            // The handlers are attached on every call, postbacks included, because event
            // subscriptions made in code do not survive between requests. The grid control raises
            // these events while binding, exporting and emailing.
            FTReportGridUC1.gvRowEvent += new EventHandler<GridViewRowEventArgs>(FTReportGridUC1_gvRowEvent);
            FTReportGridUC1.gvExportEvent += new EventHandler<ImageClickEventArgs>(FTReportGridUC1_gvExportEvent);
            FTReportGridUC1.gvEmailEvent += new EventHandler<EventArgs>(FTReportGridUC1_gvEmailEvent);

            // Clearing first means a key-error message shows only for the request that produced
            // it.
            lblMessage.Text = string.Empty;
            strExchangeCaption = FT.GenericBL.ConfigManager.EXCHANGE_CAPTION;

            // Identity lookup and combo binding happen on the first load only. Postbacks keep the
            // combo through view state and rebind the grid from btnSubmit_Click or the export and
            // email handlers.
            if (!Page.IsPostBack)
            {
                // A query string means the caller supplies the identity. GetFundsViewParameters
                // reads it from the session, the logged-in user or the query string itself.
                if (Request.QueryString.Count > 0)
                {
                    GetFundsViewParameters();

                    // Tablet requests skip the key comparison. Their identity already came from
                    // the logged-in user.
                    if (IsTabletRequest)
                    {
                       if (objUser == null)
                       {
                           objUser = FT.SessionManager.GetLoggedinUser;
                       }
                        strODINConn = objUser.UserInfo.OMConString;


                    }
                    else
                    {

                        // The session id computed from user id, group id and 0 must equal the
                        // passed key. On a mismatch the method returns inside the try, so the
                        // periodicity combo stays empty, the grid is not bound and the focus call
                        // below is skipped.
                        if (FT.TradingBL.CommonMethods.GetSessionId(strUserId, strGroupId, 0) != strKey)
                        {
                            lblMessage.Text = "Key passed is incorrect or blank";
                            return;
                        }
                        if (objUser == null)
                        {
                            objUser = FT.SessionManager.GetLoggedinUser;
                        }
                        strODINConn = objUser.UserInfo.OMConString;
                    }
                    
                }
                else
                {
                    // Without a query string the identity comes only from the logged-in user, and
                    // objUser is replaced rather than filled on demand.
                    objUser = FT.SessionManager.GetLoggedinUser;
                    strUserId = objUser.UserId;
                    strGroupId = objUser.GroupId;
                    strODINConn = objUser.UserInfo.OMConString;

                }

                btnBack.Visible = false;

                cmbPeriodicity.DataSource = Reports.GetPeriodicites(strODINConn, strUserId, strGroupId);
                cmbPeriodicity.DataTextField = "PeriodicityName";
                cmbPeriodicity.DataValueField = "nPeriodicity";
                cmbPeriodicity.DataBind();
                // BindFundsView returns null after a key mismatch, a non-"Y" RMS reply or an
                // exception. In those cases the grid is bound to null.
                FTReportGridUC1.BindReportGrid(BindFundsView());


            }

            // This runs on postbacks too, but not after the key-failure return above.
            cmbPeriodicity.Focus();
        }
        catch (Exception Ex)
        {
            // Exceptions are logged and swallowed, so the page still renders with whatever was set
            // before the failure.
            ErrorLog.WriteLog("NetNetTabletFunview", "LoadFundView", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, Ex);
        }
    }
    private void FTReportGridUC1_gvRowEvent(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                grdRow = e.Row;
                // Column 0 of the header is blanked. The loop below then passes that empty text
                // through GetCultureSpecificNames like every other cell.
                e.Row.Cells[0].Text = "";
                for (int i = 0; i < grdRow.Cells.Count; i++)
                {

                    String scriptDesc = ResourceManager.GetCultureSpecificNames(grdRow.Cells[i].Text);
                    e.Row.Cells[i].Text = scriptDesc;
                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
               
                    // Every row except "Available Balance" gets columns 2 to 5 formatted to two
                    // decimals. Suppose the label is "Deposit": column 0 becomes a non-breaking
                    // space and the label cell gets fvAdd. If column 0 reads "ADD", both cells get
                    // fvAdd. Any other row gets fvLess. CSS classes are applied only for
                    // non-tablet requests.
                    if (e.Row.Cells[1].Text.Trim() != "Available Balance")
                    {
                        // "Deposit" is tested before the "ADD" marker, so a Deposit row never
                        // reaches the branch that styles column 0.
                        if (e.Row.Cells[1].Text.Trim() == "Deposit")
                        {

                            e.Row.Cells[0].Text = "&nbsp;";
                            if (!IsTabletRequest)
                            { e.Row.Cells[1].CssClass = "fvAdd"; }
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[3].Text.Trim()), 2));
                            e.Row.Cells[4].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[4].Text.Trim()), 2));
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        else if (e.Row.Cells[0].Text.Trim() == "ADD")
                        {
                            if (!IsTabletRequest)
                            {
                                e.Row.Cells[0].CssClass = "fvAdd";
                                e.Row.Cells[1].CssClass = "fvAdd";
                            }
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[3].Text.Trim()), 2));
                            e.Row.Cells[4].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[4].Text.Trim()), 2));
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));

                        }
                        else
                        {
                            if (!IsTabletRequest)
                            {
                                e.Row.Cells[0].CssClass = "fvLess";
                                e.Row.Cells[1].CssClass = "fvLess";
                            }
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[3].Text.Trim()), 2));
                            e.Row.Cells[4].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[4].Text.Trim()), 2));
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));


                        }
                    }
                    // With this setting "OFF", Adhoc Deposit and Collateral Deposit rows are
                    // hidden. In normal rendering they stay in the markup with display:none.
                    // During an Excel export, when ExcelClick is true, Visible=false drops them
                    // from the rendered output, so they are absent from the exported file.
                    if (FT.GenericBL.ConfigManager._711_ACTIVE_STATUS == "OFF")
                    {
                        if (e.Row.Cells[1].Text.Trim() == "Adhoc Deposit")
                        {
                            if (!FTReportGridUC1.ExcelClick)
                            {
                                e.Row.Style.Add("display", "none");
                            }
                            else
                            {
                                e.Row.Visible = false;
                            }
                        }

                        if (e.Row.Cells[1].Text.Trim() == "Collateral Deposit")
                        {
                            if (!FTReportGridUC1.ExcelClick)
                            {
                                e.Row.Style.Add("display", "none");
                            }
                            else
                            {
                                e.Row.Visible = false;
                            }                
                        }


                    }
                    else
                    {
                        // Otherwise each known label marks its non-applicable columns "NA" and
                        // passes the others through FormatNumber again. At this point those cells
                        // already hold the text written by the formatting step above. For
                        // IPO-blocked funds, columns 3 and 5 keep numbers.
                        if (e.Row.Cells[1].Text.Trim() == "Fund blocked for IPO")
                        {
                            e.Row.Cells[2].Text = "NA";
                            e.Row.Cells[3].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[3].Text.Trim()), 2));
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }

                        // MF-blocked funds keep numbers only in columns 4 and 5.
                        if (e.Row.Cells[1].Text.Trim() == "Fund blocked for MF")
                        {
                            e.Row.Cells[2].Text = "NA";
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[4].Text.Trim()), 2));
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        // This label and the ones that follow, down to the transfer row, share one
                        // layout: numbers in columns 2 and 5, "NA" in columns 3 and 4.
                        if (e.Row.Cells[1].Text.Trim() == "Adhoc Deposit")
                        {

                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        if (e.Row.Cells[1].Text.Trim() == "Collateral Deposit")
                        {

                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        if (e.Row.Cells[1].Text.Trim() == "Credit For Sale Deposit")
                        {

                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        if (e.Row.Cells[1].Text.Trim() == "Margin")
                        {
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        if (e.Row.Cells[1].Text.Trim() == "Booked Profit/Loss")
                        {
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        if (e.Row.Cells[1].Text.Trim() == "Mark to Market Profit/Loss")
                        {
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        // "Available Balance" skipped formatting above, and here all four of its
                        // value columns are blanked.
                        if (e.Row.Cells[1].Text.Trim() == "Available Balance")
                        {
                            e.Row.Cells[2].Text = "";
                            e.Row.Cells[3].Text = "";
                            e.Row.Cells[4].Text = "";
                            e.Row.Cells[5].Text = "";
                        }
                        if (e.Row.Cells[1].Text.Trim() == "Total Utilization")
                        {
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }
                        if (e.Row.Cells[1].Text.Trim() == "For Transfer to MF/IPO/Withdrawal")
                        {
                            e.Row.Cells[2].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[2].Text.Trim()), 2));
                            e.Row.Cells[3].Text = "NA";
                            e.Row.Cells[4].Text = "NA";
                            e.Row.Cells[5].Text = (CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[5].Text.Trim()), 2));
                        }

                        // Localization of data-row cells happens only in this branch, not when the
                        // setting is "OFF". The loop bound is checked against the header row
                        // before grdRow is reassigned to the current row.
                        for (int i = 0; i < grdRow.Cells.Count; i++)
                    {
                            grdRow = e.Row;
                            String scriptDesc = ResourceManager.GetCultureSpecificNames(grdRow.Cells[i].Text);
                            e.Row.Cells[i].Text = scriptDesc;
                        }

                    } 
                    
              

                }
           
               }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("FundsView.aspx", "FTReportGridUC1_gvRowEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);        }
    }
    /// <summary>
    /// Sets ExcelClick before rebinding, so the row handler removes hidden rows instead of styling
    /// them. Fresh data is fetched, the grid is rendered into a string, and that HTML goes to
    /// ExportReportGrid together with the table. ExcelClick is not reset here.
    /// </summary>
    private void FTReportGridUC1_gvExportEvent(object sender, ImageClickEventArgs e)
    {
        try
        {
            FTReportGridUC1.ExcelClick = true;
            FTReportGridUC1.BorderWidth = 1;
            DataTable dtFundsView = BindFundsView();
            FTReportGridUC1.BindReportGrid(dtFundsView);
            StringWriter stkWrt = new StringWriter();
            HtmlTextWriter htkWrt = new HtmlTextWriter(stkWrt);
            // Rendering a grid outside the server form is normally rejected by ASP.NET. The empty
            // VerifyRenderingInServerForm override below allows it.
            FTReportGridUC1.ReportGrid.RenderControl(htkWrt);
            FTReportGridUC1.ExportReportGrid(stkWrt, dtFundsView, "FundsView");
        }
        catch(Exception ex)
        {
            ErrorLog.WriteLog("FundsView.aspx", "FTReportGridUC1_gvExportEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        }
    /// <summary>
    /// Follows the same render path as export but does not set ExcelClick here. The rendered HTML
    /// and the table go to EmailReportGrid under a fixed subject.
    /// </summary>
    private void FTReportGridUC1_gvEmailEvent(object sender, EventArgs e)
    {
        try
        {
            DataTable dtFundsView = BindFundsView();
            FTReportGridUC1.BindReportGrid(dtFundsView);
            StringWriter stkWrt = new StringWriter();
            HtmlTextWriter htkWrt = new HtmlTextWriter(stkWrt);
            FTReportGridUC1.ReportGrid.RenderControl(htkWrt);
            FTReportGridUC1.EmailSubject = "Funds View";
            FTReportGridUC1.EmailReportGrid(stkWrt, dtFundsView);
        }
        catch(Exception ex)
        {
            ErrorLog.WriteLog("FundsView.aspx", "FTReportGridUC1_gvEmailEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        }
    #endregion
    /// Bind the Funds View according to the Periodicity selected
    
    private DataTable BindFundsView()
    {
        // Stays null, and is returned as null, on a key mismatch, on any reply other than "Y", or
        // when an exception is logged.
        DataTable dtFundsView = null;
        try
        {
            // Parameters are read again on every call because page fields do not survive
            // postbacks. This branch takes the dealer and group codes from GetFundsViewParameters,
            // not from objUser.
            if (Request.QueryString.Count > 0)
            {
                GetFundsViewParameters();
                // Only non-tablet requests compare the key. On a mismatch the message is set and
                // null is returned before any data access.
                if (!IsTabletRequest && FT.TradingBL.CommonMethods.GetSessionId(strUserId, strGroupId, 0) != strKey)
                {
                    lblMessage.Text = "Key passed is incorrect or blank";
                    return dtFundsView;
                }
                if (objUser == null)
                {
                    objUser = FT.SessionManager.GetLoggedinUser;
                }
                strODINConn = objUser.UserInfo.OMConString;

                strRMSQSPath = objUser.UserInfo.RMSMsmqpath;
              
            }
            else
            {
                // Without a query string, every identity field and the RMS queue path come from
                // the logged-in user.
                if (objUser == null)
                {
                    objUser = FT.SessionManager.GetLoggedinUser;
                }
                strODINConn = objUser.UserInfo.OMConString;
                strUserId = objUser.UserId;
                strGroupId = objUser.GroupId;
                strDealerCode = objUser.UserCode;
                strGroupCode = objUser.GroupCode;
                strRMSQSPath = objUser.UserInfo.RMSMsmqpath;
                }

            // A periodicity value that is empty or not numeric makes Convert.ToInt64 throw. The
            // catch logs it and null is returned.
            long nPeriodicity = Convert.ToInt64(cmbPeriodicity.Value);
                
            // The funds data is read only when GenerateRMSQSRequest answers "Y". Any other answer
            // leaves the grid with a null source.
            if (Reports.GenerateRMSQSRequest(strODINConn, strUserId, strGroupId, strDealerCode, strGroupCode, 7, strRMSQSPath, objUser.ManagerVersion) == "Y")
            {
                dtFundsView = Reports.GetFundsView(strODINConn, strUserId, strGroupId, nPeriodicity);
                
            }
                        
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("FundsView.aspx", "BindFundsView", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        return dtFundsView;
    }
    /// <summary>
    /// Fills the identity fields from one of three sources, checked in order. The session is used
    /// when its "Product" value is "DIET". The logged-in user is used for tablet requests, with an
    /// empty key. The query string is used otherwise. Missing session values become empty strings,
    /// while a missing query-string value stays null, because Convert.ToString(string) returns its
    /// argument unchanged.
    /// </summary>
    private void GetFundsViewParameters()
    {
       try
        {
            if (Convert.ToString(Session["Product"]) == "DIET")
            {
                strUserId = Convert.ToString(Session["UserID"]);
                strGroupId = Convert.ToString(Session["GroupId"]);
                strDealerCode = Convert.ToString(Session["DealerCode"]);
                strGroupCode = Convert.ToString(Session["GroupCode"]);
                strKey = Convert.ToString(Session["SessionID"]);
            }
            else if (IsTabletRequest)
            {

                if (objUser == null)
                {
                    objUser = FT.SessionManager.GetLoggedinUser;
                }
                strUserId = objUser.UserId;
                // The tablet and query-string paths both store the user id in the session. The
                // "DIET" path reads it from there.
                Session["UserID"] = strUserId;
                strGroupId = objUser.GroupId;
                strDealerCode = objUser.UserCode;
                strGroupCode = objUser.GroupCode;
                strKey = "";

            }
            else
            {
                strUserId = Convert.ToString(Request.QueryString["UserId"]);
                Session["UserID"] = strUserId;

                strGroupId = Convert.ToString(Request.QueryString["GroupId"]);
                strDealerCode = Convert.ToString(Request.QueryString["DealerCode"]);
                strGroupCode = Convert.ToString(Request.QueryString["GroupCode"]);
                strKey = Convert.ToString(Request.QueryString["Key"]);
            }
           
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("FundsView.aspx", "GetFundsViewParameters", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
       }
    /// <summary>
    /// Left empty to suppress ASP.NET's check that a control is rendered inside a server form. The
    /// export and email handlers depend on this when they call RenderControl.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/LBS/NetNetM.aspx?MenuId=506&Page=General");
    }

    /// <summary>
    /// Rebinds with whatever periodicity is currently selected. The same identity and key checks in
    /// BindFundsView apply.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        
        FTReportGridUC1.BindReportGrid(BindFundsView());
    }

    #region "Load OrderBook"
    /// <summary>
    /// Loads the order book. 
    /// </summary>
    private void LoadOrderBook()
    {
        try
        {

            hpGenerateCipher.Text = FT.GenericBL.ConfigManager.GENERATE_CIPHER_CAPTION;
            lblAuthMsg.Text = strOtpMsg.ToString();
            btnAuth.Text = FT.GenericBL.ConfigManager.AUTHENTICATE_BUTTON_CAPTION;
            // BindOrderBook later overwrites this with true before binding.
            OrderBookUC.IsTabletDevice = IsTabletRequest;
            divOrderBook1.Visible = true;
            divCancel.Visible = false;
            // objUser is always refreshed here. If no user is logged in, nothing is bound and only
            // the focus call runs.
            objUser = FT.SessionManager.GetLoggedinUser;
            if (objUser != null)
            {
                strLoginAllowedArr = CommonMethods.ReturnLoginAllowedArray(objUser.LoginAllowed);
                strUserCode = objUser.UserCode;
                strUserId = objUser.UserId;
                strOCToken = objUser.OCToken;
                strLoginMode = Convert.ToString(objUser.LoginMode);
                if (!Page.IsPostBack)
                {
                    //Bind Market
                    DataTable tblExchange = CommonMethods.GetExchangeswithNormalSegmentId(objUser.ExchangesAllowed, true, IsTabletRequest);
                    // The "ALL" row is inserted at index 0, so it is the default choice. It fills
                    // the first two columns, which serve as both the displayed text and the value.
                    DataRow drRow = tblExchange.NewRow();
                    drRow[0] = "ALL";
                    drRow[1] = "ALL";
                    tblExchange.Rows.InsertAt(drRow, 0);
                    cmbExchange.DataSource = tblExchange;
                    cmbExchange.DataTextField = "Exchange";
                    cmbExchange.DataValueField = "SegmentId";
                    cmbExchange.DataBind();

                    // The user's AMO flag is converted to an int and mapped by AllowedAMOLicense.
                    // The result is assigned to the CommonMethods-level AMOLicenseAllowedForUser,
                    // and BindOrderBook assigns it again before every bind.
                    int Result = Convert.ToInt32(objUser.AMOLicenseAllowedForUser);

                    string LicenseResult = CommonMethods.AllowedAMOLicense(Result);

                    CommonMethods.AMOLicenseAllowedForUser = LicenseResult;


                    //Bind Status
                    cmbStatus.DataSource = CommonMethods.GetOrderStatus();
                    cmbStatus.DataTextField = "Text";
                    cmbStatus.DataValueField = "Value";
                    cmbStatus.DataBind();

                    //Bind Product Type
                    cmbProductType.DataSource = CommonMethods.GetProductType(objUser.ManagerVersion, true);
                    cmbProductType.DataTextField = "Text";
                    cmbProductType.DataValueField = "Value"; 
                    cmbProductType.DataBind();
                    // Preselects the product combo with the user's report product.
                    cmbProductType.Text = objUser.UserReportProduct;


                    //Bind Order Type
                    cmbOrderType.DataSource = CommonMethods.ReturnOrderTypeDT();
                    cmbOrderType.DataTextField = "Text";
                    cmbOrderType.DataValueField = "Value";
                    cmbOrderType.DataBind();

                    // Only the first load passes true, so the SegId, Token, ScripDesc and
                    // mobile-cancel query values take effect once.
                    BindOrderBook(true);
                }
                else
                {
                    // On postback the filters are only pushed into the control without binding.
                    // Order type and the checkbox flags are not copied here; OBbtnSubmit_Click
                    // sets them when it rebinds.
                    OrderBookUC.Market = cmbExchange.SelectedItem.Text;
                    OrderBookUC.Symbol = txtSymbol.Text.ToUpper().Trim();
                    OrderBookUC.Status = cmbStatus.SelectedItem.Text;
                    OrderBookUC.ProductType = cmbProductType.SelectedItem.Text;
                    OrderBookUC.ExchangeOrdNo = txtExchOrdNo.Text.Trim();

                }
            }

           // Set the focus on the market combo box
            cmbExchange.Focus();
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("NetNetTabletOrderBook", "LoadOrderBook", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    #endregion
    #region "Bind Order Book"
    private void BindOrderBook(bool bCheckQueryString)
    {
        try
        {
            
            OrderBookUC.MarketSegmentId = 0; //to eliminate the scrip passed on query string if changed from the page
            // The token is cleared for the same reason as the segment id. Each is set again below
            // only when the query string supplies it.
            OrderBookUC.Token = 0;
           
            OrderBookUC.Market = cmbExchange.SelectedItem.Text;
            OrderBookUC.Symbol = txtSymbol.Text.ToUpper().Trim();
            OrderBookUC.Status = cmbStatus.SelectedItem.Text;
            OrderBookUC.ProductType = cmbProductType.SelectedItem.Text;
            OrderBookUC.ExchangeOrdNo = txtExchOrdNo.Text.Trim();
            // The selected order-type value must be numeric, or Convert.ToInt32 throws and the
            // catch skips the bind.
            OrderBookUC.OrderType = Convert.ToInt32(cmbOrderType.SelectedValue);
            // The checkbox states are passed as the strings "1" and "0".
            if (chkPos.Checked)
                OrderBookUC.IsPOSChecked = "1";
            else
                OrderBookUC.IsPOSChecked = "0";
            if (chkSOR.Checked)
                OrderBookUC.IsSORChecked = "1";
            else
                OrderBookUC.IsSORChecked = "0";

            if (chkSPOS.Checked)
                OrderBookUC.IsSPOSChecked = "1";
            else
                OrderBookUC.IsSPOSChecked = "0";

            int nSegmentId;
            if (bCheckQueryString)
            {
                if (Request.QueryString["SegId"] != null)
                {
                    // The raw segment id selects the combo entry, while the control receives the
                    // mapped id. If the raw id is not in the list, the SelectedValue setter
                    // throws, and the bind is skipped through the catch.
                    nSegmentId = Convert.ToInt32(Request.QueryString["SegId"]);
                    OrderBookUC.MarketSegmentId = CommonMethods.GetMappedMarketSegmentId(nSegmentId);

                    cmbExchange.SelectedValue = nSegmentId.ToString();
                    OrderBookUC.Market = cmbExchange.SelectedItem.Text;
                }
                if (Request.QueryString["Token"] != null)
                {
                    OrderBookUC.Token = Convert.ToInt32(Request.QueryString["Token"]);
                }

                if (Request.QueryString["ScripDesc"] != null)
                {
                    string strScripDesc = Request.QueryString["ScripDesc"].ToString();

                    // "AMP;" stands in for an ampersand. For example, "M AMP; M" becomes "M & M",
                    // and HtmlEncode then writes it as "M &amp; M", so the label shows the
                    // ampersand.
                    if (strScripDesc.IndexOf("AMP;") != -1)
                    {
                        strScripDesc = strScripDesc.Replace("AMP;", "&");
                    }
                    lblDescription.Text = HttpUtility.HtmlEncode(strScripDesc);
                }
                else
                {
                    lblDescription.Text = "";
                }

                // On mobile, a gateway order number with Type "C" or "COMS" opens the cancel
                // confirmation. The number is kept in a hidden field, and the later confirm
                // postback cancels that order.
                if (IsMobileRequest)
                {

                    if (Request.QueryString["Type"] != null && Request.QueryString["GWOrdNo"] != null)
                    {
                        hidGatewayOrderNo.Value = Request.QueryString["GWOrdNo"].ToString();
                        if (Request.QueryString["Type"].ToString() == "C")
                        {
                            this.CancelOrder(Request.QueryString["GWOrdNo"].ToString());
                        }
                        else if (Request.QueryString["Type"].ToString() == "COMS")
                        {
                            this.CancelOrder(Request.QueryString["GWOrdNo"].ToString());
                        }

                    }
                }
            }
            else
            {
                lblDescription.Text = "";             
            }

            if (objUser == null)
            {
                objUser = FT.SessionManager.GetLoggedinUser;
            }
            // Recomputed on every bind, with objUser filled on demand first.
            int Result = Convert.ToInt32(objUser.AMOLicenseAllowedForUser);

            string LicenseResult = CommonMethods.AllowedAMOLicense(Result);

            CommonMethods.AMOLicenseAllowedForUser = LicenseResult;


            // Forced to true whatever the device.
            OrderBookUC.IsTabletDevice = true;

            // The user control performs the actual query and binding from the properties set
            // above.
            OrderBookUC.BindOrderBook();

        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("OrderBook.aspx", "BindOrderBook", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    #endregion 

    #region "Triggers Events"

    /// <summary>
    /// Called when user clicks submit button
    /// </summary>
    protected void OBbtnSubmit_Click(object sender, EventArgs e)
    {
        
        //rebind the grid on clicking submit button
        BindOrderBook(false);
    }
    /// <summary>
    /// Called when user clicks back button
    /// </summary>
    protected void OBbtnBack_Click(object sender, EventArgs e)
    {
        
        Response.Redirect("~/LBS/NetNetM.aspx?MenuId=506&Page=General");
    }
    
    #endregion

    #region " Cancel Order"

    /// <summary>
    /// Only switches the page to the confirmation view. The cancellation itself happens in the
    /// parameterless CancelOrder after confirmation.
    /// </summary>
    protected void CancelOrder(string strGatewayOrderNo)
    {
        try
        {

            DisplayCancelConfirmDiv();

        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("OrderBook.aspx", "CancelOrder", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Shows the cancel confirmation and hides the order book. Exactly one of the two divs is
    /// visible.
    /// </summary>
    protected void DisplayCancelConfirmDiv()
    {
        try
        {
            divCancel.Visible = true;
            divOrderBook1.Visible = false;
          
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("OrderBook.aspx", "CancelOrder", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    #endregion


    /// <summary>
    /// Second-level authentication is checked only for mobile requests with the setting "ON". The
    /// authentication status is set first, then CheckSeconLevelAuthStatus decides, and a VendorId
    /// of "4" overrides the result to false. When authentication is required, the PIN popup is
    /// shown and the cancellation waits for btnAuthenticate_Click. Otherwise it runs only if page
    /// validation passes.
    /// </summary>
    protected void btnConfirm_Click(object sender, EventArgs e)
    {
        try
        {
            bool authRequired = false;

            if (IsMobileRequest && FT.GenericBL.ConfigManager.CONST_SECONDLEVEL_AUTH_STATUS == "ON")
            {
                //Set Authentication Status after cancel or modify order
                FT.Utility.SetAuthenticationStatus(true);
                authRequired = FT.Utility.CheckSeconLevelAuthStatus(FT.SessionManager.GetLoggedinUser.UserId, FT.SessionManager.GetLoggedinUser.GroupId, false);
                if (FT.SessionManager.GetLoggedinUser.VendorId == "4")
                {
                    authRequired = false;
                }
            }
            if (authRequired)
            {

                ShowHideAuthDetails(true, IsMobileRequest);
            }
            else if (Page.IsValid)
            {
                CancelOrder();
            }
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("OrderBook", "btnConfirm_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    /// <summary>
    /// Loads the order from the hidden gateway number and submits it for cancellation only if it
    /// was retrieved. It then blocks for the configured interval before switching back to the order
    /// book. Nothing is caught here, so exceptions go to the calling handler's catch.
    /// </summary>
    private void CancelOrder()
    {
        OrderDetails objOrdDtls;

        objOrdDtls = new OrderDetails(hidGatewayOrderNo.Value, objUser, IsMobileRequest);
        if (objOrdDtls.SuccessfullyRetrieved == true)
        {
            objOrdDtls.SubmitOrderForCancellation(objUser.UserInfo.OCMsmqpath, objUser.BSEPartType);
        }

        Thread.Sleep(FT.GenericBL.ConfigManager.MOBILE_CANCELORDER_SLEEP_INTERVAL);
        divCancel.Visible = false;
        divOrderBook1.Visible = true;
    }

    /// <summary>
    /// Acts only when isVisible is true and the request is mobile. Passing false changes nothing.
    /// </summary>
    private void ShowHideAuthDetails(bool isVisible, bool isMobileRequest)
    {
        if (isVisible)
        {
            // modal pop up raise
            if (isMobileRequest)
            {
                // Shows the popup through an inline style, hides both other views, clears the PIN
                // and masks its input.
                divpopupSecondLevelAuth.Style.Add("display", "block");

                //Visible false other div
                divCancel.Visible = false;
                divOrderBook1.Visible = false;

                txtOtp.Value = "";
                txtOtp.Focus();
                txtOtp.Attributes.Add("type", "password");

                // For VendorId "4" the popup is hidden again right after being set up.
                if (FT.SessionManager.GetLoggedinUser.VendorId == "4")
                {
                    divpopupSecondLevelAuth.Style.Add("display", "none");
                }
            }
        }
    }

    /// <summary>
    /// An empty PIN leaves both views hidden, so the popup stays on screen with an error. When
    /// AuthenticateUser returns true, the popup is hidden and the deferred cancellation runs. A
    /// false result changes nothing in this method.
    /// </summary>
    protected void btnAuthenticate_Click(object sender, EventArgs e)
    {
        try
        {
            lblCipherError.Text = string.Empty;
            if (txtOtp.Value.Trim() != "")
            {
                if (AuthenticateUser() == true)
                {
                    divpopupSecondLevelAuth.Style.Add("display", "none");
                    this.CancelOrder();
                }
            }
            else
            {
                //Visible false other div
                divCancel.Visible = false;
                divOrderBook1.Visible = false;

                // modal pop up not dismissed
                lblCipherError.Text = "Please enter security pin.";
                
            }
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("OrderEnry.aspx", "btnAuthenticate_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
}
