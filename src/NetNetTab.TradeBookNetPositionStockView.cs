/*
 * Drives the trade book, net position and stock view tabs of one page, plus a one-time-code check
 * and code regeneration. Each Load method prepares its tab's user control or grids. On the first
 * request it also fills the filter dropdowns and binds data once. On postbacks, the Submit and
 * paging handlers rebind from the current filter values. The page field objUser is refreshed from
 * SessionManager.GetLoggedinUser by the Load and bind methods, and every Back button redirects to
 * the same NetNetM menu page.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using FT;
using FT.TradingBL;
using FT.GenericBL;
using FT.Constants;
using TradingBL = FT.TradingBL;


    public partial class NetNetTab : FT.BasePage
    {
        #region Authenticate User

        /// <summary>
        /// Reads the code typed into txtOtp and passes it with the logged-in user's ids to
        /// Utility.Authenticate, which returns a '|'-delimited string. A first field of "0" means
        /// success; any other first field puts the second field into lblCipherError. For example,
        /// "1|Invalid" returns false and shows "Invalid". An empty result, or an exception that the
        /// catch logs, returns false.
        /// </summary>
        private bool AuthenticateUser()
        {
            bool bStatus = false;
            string strErrMsg = string.Empty;
            string strCipherCode = string.Empty;
            string strResult = string.Empty;
            try
            {
                TradingBL.User objUser;
                objUser = SessionManager.GetLoggedinUser;
                strCipherCode = txtOtp.Value.Trim();
                strResult = Utility.Authenticate(objUser.UserId, objUser.GroupId, strCipherCode, false, objUser.SSOEnabled, objUser.SSOAPPId, objUser.SSOInstanceId);
                if (strResult.Length > 0)
                {
                    string[] strArrResult = strResult.Split(Convert.ToChar("|"));
                    if (strArrResult[0] == "0")
                    {
                        bStatus = true;
                    }
                    else
                    {
                        strErrMsg = strArrResult[1];
                    }
                }
                // Runs on every non-throwing path, so a successful or empty result writes an empty
                // string and clears any earlier error text.
                lblCipherError.Text = strErrMsg;
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("OrderEnry.aspx", "AuthenticateUser", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
            return bStatus;
        }

        #endregion
        /// <summary>
        /// Undoes the cancel prompt by hiding divCancel and showing divOrderBook1 again.
        /// </summary>
        protected void btnNo_Click(object sender, EventArgs e)
        {
            try
            {
                divCancel.Visible = false;
                divOrderBook1.Visible = true;
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("OrderBook", "btnConfirm_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }

        /// <summary>
        /// Hides both panels and asks for a new cipher code. The result is split on '|', and the
        /// message is shown only when field 0 is "0" and fields 1 and 2 are non-empty. For example,
        /// "0|D|T" shows "Generated on D at T".
        /// </summary>
        protected void hpGenerateCipher_Click(object sender, EventArgs e)
        {
            try
            {
                divCancel.Visible = false;
                divOrderBook1.Visible = false;
                TradingBL.User objUser;
                objUser = SessionManager.GetLoggedinUser;
                string strResult = Utility.ReGenerateCipherCode(objUser.UserId, objUser.GroupId, "2");
                string[] strArrResult = strResult.Split(Convert.ToChar("|"));
                if (strArrResult[0] == "0" && strArrResult[1] != "" && strArrResult[2] != "")
                {
                    lblCipherMsg.Text = "Generated on " + strArrResult[1] + " at " + strArrResult[2];
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("OrderBook.aspx.cs", "hpGenerateCipher_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }



        #region TradeBook


        /// <summary>
        /// Sets the device flags and calls RegisterEvents before the postback check, so the
        /// control's events are wired on every request, not just the first. On the first request it
        /// fills the exchange, product and order-type dropdowns, then binds with query-string
        /// values. On a postback it only copies the current exchange text, product text and symbol
        /// into the control.
        /// </summary>
        private void LoadTradeBook()
        {
            try
            {

                TradeBookUC.IsMobileDevice = IsMobileRequest;
                TradeBookUC.IsTabletDevice = IsTabletRequest;
                TradeBookUC.RegisterEvents();
                objUser = SessionManager.GetLoggedinUser;

                cmbExchangeTB.Focus();

                // With no logged-in user, no dropdown is filled and nothing is bound; only the
                // focus call runs.
                if (objUser != null)
                {

                    if (!Page.IsPostBack)
                    {
                        DataTable dtExchanges = CommonMethods.GetExchangeswithNormalSegmentId(objUser.ExchangesAllowed, true, IsTabletRequest);
                        // The "ALL" row is inserted at position 0, so after DataBind it is the
                        // first entry and the default selection.
                        DataRow drNew = dtExchanges.NewRow();
                        drNew[0] = "ALL";
                        drNew[1] = "ALL";
                        dtExchanges.Rows.InsertAt(drNew, 0);
                        cmbExchangeTB.DataSource = dtExchanges;
                        cmbExchangeTB.DataTextField = "Exchange";
                        cmbExchangeTB.DataValueField = "SegmentId";
                        cmbExchangeTB.DataBind();

                        DataTable dt = CommonMethods.GetProductType(objUser.ManagerVersion, true);
                        // A bound DataTable is read through its DefaultView, so this filter keeps
                        // the AM and AD product rows out of the dropdown.
                        dt.DefaultView.RowFilter = "Value not in ('AM','AD')";
                        cmbProductTypeTB.DataSource = dt;
                        cmbProductTypeTB.DataTextField = "Text";
                        cmbProductTypeTB.DataValueField = "Value";
                        cmbProductTypeTB.DataBind();
                        // Setting a list control's Text selects the item with that value, which
                        // makes the user's report product the default.
                        cmbProductTypeTB.Text = objUser.UserReportProduct;

                        cmbOrderTypeTB.DataSource = CommonMethods.ReturnOrderTypeDT();
                        cmbOrderTypeTB.DataTextField = "Text";
                        cmbOrderTypeTB.DataValueField = "Value";
                        cmbOrderTypeTB.DataBind();



                        BindTradeBook(true);
                    }
                    else
                    {
                        TradeBookUC.Market = cmbExchangeTB.SelectedItem.Text;
                        TradeBookUC.ProductType = cmbProductTypeTB.SelectedItem.Text;
                        TradeBookUC.Symbol = txtSymbolTB.Text.ToUpper().Trim();
                    }
                }
                cmbExchangeTB.Focus();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("NetNetTabletTradeBook", "LoadTradeBook", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }


        /// <summary>
        /// Clears MarketSegmentId and Token to 0, then copies every filter and checkbox into
        /// TradeBookUC before calling its BindTradeBook. Each checkbox is passed as the string "1"
        /// or "0". When bCheckQueryString is true, the SegId, Token and ScripDesc query values can
        /// override the cleared values and set the description label. When it is false, the label
        /// is emptied.
        /// </summary>
        private void BindTradeBook(bool bCheckQueryString)
        {
            try
            {
                TradeBookUC.MarketSegmentId = 0;
                TradeBookUC.Token = 0;
                TradeBookUC.Market = cmbExchangeTB.SelectedItem.Text;
                TradeBookUC.ProductType = cmbProductTypeTB.SelectedItem.Text;
                TradeBookUC.Symbol = txtSymbolTB.Text.ToUpper().Trim();
                TradeBookUC.OrderType = Convert.ToInt32(cmbOrderTypeTB.SelectedValue);

                if (TBchkPos.Checked == true)
                {
                    TradeBookUC.IsPOSChecked = "1";
                }
                else
                {
                    TradeBookUC.IsPOSChecked = "0";
                }

                if (chkSORTB.Checked == true)
                {
                    TradeBookUC.IsSORChecked = "1";
                }
                else
                {
                    TradeBookUC.IsSORChecked = "0";
                }

                if (TBchkSPOS.Checked == true)
                {
                    TradeBookUC.IsSPOSChecked = "1";
                }
                else
                {
                    TradeBookUC.IsSPOSChecked = "0";
                }


                if (bCheckQueryString)
                {
                    if (Request.QueryString["SegId"] != null)
                    {
                        // The raw SegId selects the dropdown entry by value, and Market is re-read
                        // from that entry, replacing the text set earlier. MarketSegmentId gets
                        // the mapped id instead of the raw value. For example, SegId=3 selects
                        // value "3" and stores GetMappedMarketSegmentId(3).
                        int iSegId = Convert.ToInt32(Request.QueryString["SegId"]);
                        TradeBookUC.MarketSegmentId = CommonMethods.GetMappedMarketSegmentId(iSegId);
                        cmbExchangeTB.SelectedValue = iSegId.ToString();
                        TradeBookUC.Market = cmbExchangeTB.SelectedItem.Text;
                    }

                    if (Request.QueryString["Token"] != null)
                    {
                        TradeBookUC.Token = Convert.ToInt32(Request.QueryString["Token"]);
                    }
                    if (Request.QueryString["ScripDesc"] != null)
                    {
                        string str = Request.QueryString["ScripDesc"].ToString();
                        // The text "AMP;" is turned back into '&' before HTML-encoding. For
                        // example, "M AMP; M" becomes "M & M" and is written as "M &amp; M", so
                        // the label shows a plain ampersand and cannot render markup.
                        if (str.IndexOf("AMP;") != -1)
                        {
                            str = str.Replace("AMP;", "&");
                        }
                        lblDescriptionTB.Text = HttpUtility.HtmlEncode(str);
                    }
                    else
                    {
                        lblDescriptionTB.Text = "";
                    }
                }
                else
                {
                    lblDescriptionTB.Text = "";
                }

                // Called last, after all filter properties are set, so the control binds with the
                // final values.
                TradeBookUC.BindTradeBook();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("TradeBook.aspx", "BindTradeBook", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }


        /// <summary>
        /// Passes false, so the query-string segment, token and description are ignored on submit.
        /// Segment and token stay reset to 0, and the description label is cleared.
        /// </summary>
        protected void TBbtnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                BindTradeBook(false);
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("TradeBook.aspx", "TBbtnSubmit_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }



        protected void TBbtnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/LBS/NetNetM.aspx?MenuId=506&Page=General");
        }

        #endregion

        #region NetPosition

        /// <summary>
        /// Sets up the net position control on every request: device flag, user object, grid
        /// events, product session and logged-in mode. It also stores the allowed login and
        /// exchange arrays in page fields. Only the first request fills the product dropdown, binds
        /// with the current product and position selections, and adds the DIET scripts.
        /// </summary>
        private void LoadNetPosition()
        {
            try
            {
                cmbPosition.Focus();
                npUserControl.IsTabletDevice = IsTabletRequest;
                objUser = SessionManager.GetLoggedinUser;
                strLoginAllowed = CommonMethods.ReturnLoginAllowedArray(objUser.LoginAllowed);
                strMktDataAllowed = CommonMethods.ReturnLoginAllowedArray(objUser.ExchangesAllowed);
                npUserControl.SetUserObject(objUser);
                npUserControl.RegisterGridEvents();
                npUserControl.SetProductSession();
                npUserControl.GetLoggedInMode();

                if (!Page.IsPostBack)
                {
                    LoadProductType(objUser);
                    BindNetPositionDetails(cmbProductTypePOS.SelectedValue, cmbPosition.SelectedValue);
                    // Convert.ToString turns a missing Product session value into an empty string,
                    // so the scripts are skipped without an exception.
                    if (Convert.ToString(Session["Product"]).ToUpper() == "DIET")
                    {
                        // The type and key pair ("js1" or "js2") registers a script at most once
                        // per page, so repeated registration in one request emits it only once.
                        this.ClientScript.RegisterStartupScript(this.GetType(), "js1", "<script src='" + BasePage.JSFolder + "DataManager.js'></script>");
                        this.ClientScript.RegisterStartupScript(this.GetType(), "js2", "<script src='" + BasePage.JSFolder + "mwManager.js'></script>");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("NetNetTabletNetPosition", "LoadNetPosition", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }

        /// <summary>
        /// Fills the net position product dropdown the same way as the trade book one: AM and AD
        /// are filtered out through DefaultView, and the user's report product is selected.
        /// </summary>
        private void LoadProductType(TradingBL.User objUser)
        {
            try
            {
                DataTable dt = CommonMethods.GetProductType(objUser.ManagerVersion, true);
                dt.DefaultView.RowFilter = "Value not in ('AM','AD')";
                cmbProductTypePOS.DataSource = dt;
                cmbProductTypePOS.DataTextField = "Text";
                cmbProductTypePOS.DataValueField = "Value";
                cmbProductTypePOS.DataBind();
                cmbProductTypePOS.Text = objUser.UserReportProduct;
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("NetPosition", "LoadProductType", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }



        /// <summary>
        /// Passes the selected product and position to the control before BindReportGrid, so the
        /// grid binds with these values. Exceptions from either call are logged here, not passed
        /// up.
        /// </summary>
        private void BindNetPositionDetails(string strSelProductType, string strSelPosition)
        {
            try
            {
                npUserControl.SetNetPositionDetails(strSelProductType, strSelPosition);
                npUserControl.BindReportGrid();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("NetPosition", "BindNetPositionDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }


        /// <summary>
        /// Startup scripts are emitted only for the request that registers them, so the DIET
        /// scripts are registered again on each submit postback before rebinding.
        /// </summary>
        protected void POSbtnSubmit_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(Session["Product"]).ToUpper() == "DIET")
            {
                this.ClientScript.RegisterStartupScript(this.GetType(), "js1", "<script src='" + BasePage.JSFolder + "DataManager.js'></script>");
                this.ClientScript.RegisterStartupScript(this.GetType(), "js2", "<script src='" + BasePage.JSFolder + "mwManager.js'></script>");
            }
            BindNetPositionDetails(cmbProductTypePOS.SelectedValue, cmbPosition.SelectedValue);
        }

        protected void POSbtnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/LBS/NetNetM.aspx?MenuId=506&Page=General");
        }

        #endregion

        #region StockView

        /// <summary>
        /// Does nothing but set focus unless a user is logged in. Grid event handlers are attached
        /// on every request because subscriptions made in an earlier request do not carry over to
        /// the new page instance. Without them, the paging, export and email postbacks would reach
        /// no handler. Only the first request fills the sell-off stock list and exchange list and
        /// binds FTReportGridUC3 with BindStockView(1).
        /// </summary>
        private void LoadStockView()
        {
            try
            {
                if (SessionManager.GetLoggedinUser != null)
                {
                    lblDisclaimer.Text = ConfigManager.STOCKVIEW_DISCLAIMER_TEXT;

                    FTReportGridUC3.gvRowEvent += new EventHandler<System.Web.UI.WebControls.GridViewRowEventArgs>(FTReportGridUC3_gvRowEvent);
                    FTReportGridUC3.gvExportEvent += new EventHandler<System.Web.UI.ImageClickEventArgs>(FTReportGridUC3_gvExportEvent);
                    FTReportGridUC3.gvEmailEvent += new EventHandler<EventArgs>(FTReportGridUC3_gvEmailEvent);


                    FTReportGridUC2.gvRowEvent += new EventHandler<System.Web.UI.WebControls.GridViewRowEventArgs>(FTReportGridUC2_gvRowEvent);
                    FTReportGridUC2.gvExportEvent += new EventHandler<System.Web.UI.ImageClickEventArgs>(FTReportGridUC2_gvExportEvent);
                    FTReportGridUC2.gvEmailEvent += new EventHandler<EventArgs>(FTReportGridUC2_gvEmailEvent);
                    FTReportGridUC3.gvPageEvent += new EventHandler<System.Web.UI.WebControls.GridViewPageEventArgs>(FTReportGridUC3_gvPageEvent);
                    FTReportGridUC2.gvPageEvent += new EventHandler<System.Web.UI.WebControls.GridViewPageEventArgs>(FTReportGridUC2_gvPageEvent);

                    if (!Page.IsPostBack)
                    {
                        objUser = SessionManager.GetLoggedinUser;
                        DataTable dt = TradingBL.Reports.GetSellOffStock(objUser.UserInfo.OMConString, objUser.ManagerVersion);
                        cmbSellStock.DataTextField = "SellOfStock";
                        cmbSellStock.DataValueField = "Value";
                        cmbSellStock.DataSource = dt;
                        cmbSellStock.DataBind();

                        BindExchList();

                        FTReportGridUC3.BindReportGrid(BindStockView(1));
                    }


                    strLoginAllowed = CommonMethods.ReturnLoginAllowedArray(SessionManager.GetLoggedinUser.LoginAllowed);
                    strExchangeAllowed = CommonMethods.ReturnLoginAllowedArray(SessionManager.GetLoggedinUser.ExchangesAllowed);
                }
                cmbSellStock.Focus();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("NetNetTabletStockView", "LoadStockView", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }

        /// <summary>
        /// Builds the stock view table for grid 1 (iValue 1, FTReportGridUC3) or grid 2 (any other
        /// value, used here by FTReportGridUC2). Data is fetched only when GenerateRMSQSRequest
        /// returns "Y". Otherwise dt stays null, the DefaultView access throws, the catch logs it,
        /// and null is returned.
        /// </summary>
        private DataTable BindStockView(int iValue)
        {
            DataTable dt = null;

            try
            {
                objUser = SessionManager.GetLoggedinUser;
                // Reset to 0 on each call and passed by value, so whenever the method reaches the
                // check below, isCombined ends up true.
                intExchange = 0;

                DataTable dtColMap = null;
                if (Reports.GenerateRMSQSRequest(objUser.UserInfo.OMConString, objUser.UserId, objUser.GroupId, objUser.UserCode, objUser.GroupCode, (int)RMSQSRequests.StockView, objUser.UserInfo.RMSMsmqpath, objUser.ManagerVersion) == "Y")
                {

                    // The template is loaded per user code for the StockView report. Each grid
                    // builds its own column hash before GetTemplateTable produces the column map
                    // passed to GetStockView.
                    Template objTemplate = new Template(objUser.UserInfo.OCProfileDBConString, objUser.UserCode, ReportTypes.StockView, false, false);
                    if (iValue == 1)
                    {
                        CreateColumnHash(objTemplate);
                    }
                    else
                    {
                        CreateColumnHashForUC2(objTemplate);
                    }
                    dtColMap = GetTemplateTable(objTemplate);
                    if (iValue == 1)
                    {
                        // Grid 1 filters by the visible ISIN text box, while grid 2 below uses the
                        // hidden hidISIN value.
                        dt = Reports.GetStockView(objUser.UserInfo.OMConString, objUser.UserId, objUser.GroupId, intExchange, txtSymbolSV.Value.Trim().ToUpper(), txtISINCode.Value.Trim().ToUpper(), dtColMap, objUser.ManagerVersion, objUser.UserInfo.OFConString, iValue, "", "");

                        // The test does not depend on the row, so the first row decides. flag
                        // becomes 1 only if column "5044" exists and the table has at least one
                        // row; an empty table leaves flag unchanged. This runs before "5044" is
                        // removed further down.
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dt.Columns.Contains("5044"))
                            {
                                flag = 1;
                                break;
                            }
                        }
                    }
                    else
                    {
                        dt = Reports.GetStockView(objUser.UserInfo.OMConString, objUser.UserId, objUser.GroupId, intExchange, txtSymbolSV.Value.Trim().ToUpper(), hidISIN.Value.ToUpper(), dtColMap, objUser.ManagerVersion, objUser.UserInfo.OFConString, iValue, "", "");
                    }
                }

                // The row filter is set on the table's DefaultView, so the returned table still
                // holds every row, and the filter applies only to readers of that view, such as
                // data binding. For example, hidExchAllowed "1,2" on a non-mobile grid 2 gives
                // "[1] in (1,2) and [31] <> ''".
                DataView dvColMap = dt.DefaultView;
                string strFilter = string.Empty;
                if (IsMobileRequest == false)
                {
                    if (iValue == 1)
                    {
                        strFilter = PREFIX_COMBINED_GRID;
                    }
                    else
                    {
                        strFilter = "[1] in (" + hidExchAllowed.Value + ") and [31] <> ''";
                    }
                }
                else
                {
                    strFilter = "[1] in (" + hidExchAllowed.Value + ")and [31] <> ''";
                }
                dvColMap.RowFilter = strFilter;

                if (intExchange == 0)
                {
                    isCombined = true;
                }
                else
                    isCombined = false;

            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("StockView.aspx", "BindStockView", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
            // Runs outside the try, only for grid 1 with a non-null table.
            // DataColumnCollection.Remove throws ArgumentException for a name that is not present,
            // so every listed column must exist in the grid 1 result, or the exception reaches the
            // caller.
            if (iValue == 1 && dt != null)
            {
                dt.Columns.Remove("5003");
                dt.Columns.Remove("5004");
                dt.Columns.Remove("5005");
                dt.Columns.Remove("5006");
                dt.Columns.Remove("5007");
                dt.Columns.Remove("5008");
                dt.Columns.Remove("5009");
                dt.Columns.Remove("5010");
                dt.Columns.Remove("5011");
                dt.Columns.Remove("5012");
                dt.Columns.Remove("5013");
                dt.Columns.Remove("5014");
                dt.Columns.Remove("5019");
                dt.Columns.Remove("5021");
                dt.Columns.Remove("5022");
                dt.Columns.Remove("5034");
                dt.Columns.Remove("5036");
                dt.Columns.Remove("5035");
                dt.Columns.Remove("5024");
                dt.Columns.Remove("5037");
                dt.Columns.Remove("5025");
                dt.Columns.Remove("5026");
                dt.Columns.Remove("5038");
                dt.Columns.Remove("5023");
                dt.Columns.Remove("5039");
                dt.Columns.Remove("5043");
                dt.Columns.Remove("5044");
                dt.Columns.Remove("5046");
                dt.Columns.Remove("7");
                dt.Columns.Remove("5041");
                dt.Columns.Remove("5042");
                dt.Columns.Remove("76");
                dt.Columns.Remove("5030");
                dt.Columns.Remove("5031");
                dt.Columns.Remove("5032");
                dt.Columns.Remove("5033");
                dt.Columns.Remove("5018");
                dt.Columns.Remove("5020");
                dt.Columns.Remove("nSellOfToday");
                dt.Columns.Remove("nSellOfReceivables");
                dt.Columns.Remove("nSellOfDemat");
                dt.Columns.Remove("nSellOfPool");
            }
            return dt;
        }

        /// <summary>
        /// Re-queries grid 1 with the current symbol and ISIN inputs and rebinds FTReportGridUC3.
        /// </summary>
        protected void SVbtnSubmit_Click(object sender, EventArgs e)
        {
            FTReportGridUC3.BindReportGrid(BindStockView(1));
        }

        protected void SVbtnBack_Click(object sender, EventArgs e)
        {

            Response.Redirect("~/LBS/NetNetM.aspx?MenuId=506&Page=General");

        }

        /// <summary>
        /// Paging fetches the full grid 1 table again through BindStockView(1) and passes it with
        /// the new page index. Exceptions are logged instead of passed up.
        /// </summary>
        private void FTReportGridUC3_gvPageEvent(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            try
            {
                FTReportGridUC3.ReportGridPageChange(BindStockView(1), e.NewPageIndex);
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("StockView.aspx", "FTReportGridUC3_gvPageEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }

        /// <summary>
        /// Grid 2 pages through BindStockView(2), so it uses hidISIN and keeps the exchange-allowed
        /// row filter without the column removal done for grid 1.
        /// </summary>
        private void FTReportGridUC2_gvPageEvent(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            try
            {
                FTReportGridUC2.ReportGridPageChange(BindStockView(2), e.NewPageIndex);
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("StockView.aspx", "FTReportGridUC2_gvPageEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }
        #endregion
    }
