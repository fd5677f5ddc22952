/*
 * Exports and emails the stock view grids, builds the quoted exchange list behind the second
 * grid's row filter, and builds the two column-id-to-name maps. Each grid handler turns paging
 * off, binds a freshly built table, renders the grid into a StringWriter, turns paging back on and
 * passes the HTML to the grid control's export or email method. BindExchList must have filled
 * hidExchAllowed before the second grid's export runs, because that value is pasted straight into
 * the filter expression. CreateColumnHash and CreateColumnHashForUC2 each add keys with Add, so
 * each must run once against an empty map.
 */
using FT;
using FT.TradingBL;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web.UI;
using FT.GenericBL;
using FT.Constants;

public partial class NetNetTab : FT.BasePage
{
    #region UC2 excel print,email events

    #region const

    /// <summary>
    /// A complete DataView RowFilter expression, not just a prefix: it keeps only rows whose column
    /// named "1" holds COMBINED.
    /// </summary>
    private const string PREFIX_COMBINED_GRID = "[1] in ('COMBINED')";
    /// <summary>
    /// Source name passed to ErrorLog so logged exceptions from these handlers can be traced to
    /// this page.
    /// </summary>
    private const string FILE_NAME = "StockView.aspx";

    #endregion const

    #region gvExport event UC2

    /// <summary>
    /// Exports the first grid's combined rows. bHideScrip is raised for the whole export and always
    /// lowered in finally, even when binding or rendering throws. GridPaging is turned back on only
    /// on the success path, so a failure before that leaves paging off. Exceptions are logged and
    /// swallowed, so the user sees no error.
    /// </summary>
    private void FTReportGridUC3_gvExportEvent(object sender, ImageClickEventArgs e)
    {
        try
        {
            bHideScrip = true;
            // Paging is turned off so the render below emits every row rather than only the
            // current page.
            FTReportGridUC3.GridPaging = false;
            FTReportGridUC3.ExcelClick = true;
            FTReportGridUC3.BorderWidth = 1;
            DataTable dtblCombinedData = BindStockView(1);
            System.Data.DataView dvExportData = dtblCombinedData.DefaultView;
            string strDVFilter = PREFIX_COMBINED_GRID;
            // The filter is applied to the table's DefaultView; the DataTable itself keeps all
            // rows, so the filter only has effect where the grid binds through that view.
            dvExportData.RowFilter = strDVFilter;
            FTReportGridUC3.BindReportGrid(dtblCombinedData);
            StringWriter stringwriter = new StringWriter();
            HtmlTextWriter htmlwriter = new HtmlTextWriter(stringwriter);
            // The grid is rendered to HTML here while paging is still off; the export call below
            // receives this HTML as well as the table.
            this.FTReportGridUC3.ReportGrid.RenderControl(htmlwriter);
            FTReportGridUC3.GridPaging = true;
            // "StockView" is the name handed to the export routine for the generated output.
            this.FTReportGridUC3.ExportReportGrid(stringwriter, dtblCombinedData, "StockView");
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog(FILE_NAME, "FTReportGridUC3_gvExportEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        finally
        {
            bHideScrip = false;
        }
    }

    /// <summary>
    /// Same sequence as the first grid's export, but for the table from BindStockView(2) and with a
    /// filter built from the exchanges the user may see. If hidExchAllowed is empty or malformed,
    /// setting RowFilter fails, and the exception is caught and logged like any other.
    /// </summary>
    private void FTReportGridUC2_gvExportEvent(object sender, ImageClickEventArgs e)
    {
        try
        {
            bHideScrip = true;
            FTReportGridUC2.GridPaging = false;
            FTReportGridUC2.ExcelClick = true;
            FTReportGridUC2.BorderWidth = 1;
            DataTable dtblExCategoriesData = BindStockView(2);
            System.Data.DataView dvExportData = dtblExCategoriesData.DefaultView;
            // Example: with hidExchAllowed = "'NSE','BSE','COMBINED'" the filter is "[1] in
            // ('NSE','BSE','COMBINED') and [31] <> ''", keeping rows of those exchanges whose
            // column 31 is not an empty string.
            string strDVFilter = "[1] in (" + hidExchAllowed.Value + ") and [31] <> ''";
            dvExportData.RowFilter = strDVFilter;
            FTReportGridUC2.BindReportGrid(dtblExCategoriesData);
            StringWriter stringwriter = new StringWriter();
            HtmlTextWriter htmlwriter = new HtmlTextWriter(stringwriter);
            this.FTReportGridUC2.ReportGrid.RenderControl(htmlwriter);
            FTReportGridUC2.GridPaging = true;
            this.FTReportGridUC2.ExportReportGrid(stringwriter, dtblExCategoriesData, "StockView");
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog(FILE_NAME, "FTReportGridUC2_gvExportEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        finally
        {
            bHideScrip = false;
        }
    }

    #endregion gvExport event

    #region All exchange List

    /// <summary>
    /// Builds hidExchAllowed as a comma-separated list of quoted exchange codes for the user's
    /// enabled exchanges. The ExchangesAllowed dictionary is read with its indexer, so a key
    /// missing from it throws KeyNotFoundException; keys "256", "512" and "8192" are read on every
    /// request, and "1" and "8" are read on desktop always and on mobile only when the matching
    /// config flag is "ON". Comparisons with "ON" and "OFF" are exact and case-sensitive.
    /// </summary>
    private void BindExchList()
    {
        Dictionary<string, string> dicExchangelist = new Dictionary<string, string>();
        // Keys are exchange ids as strings; values are "ON" or "OFF" flags checked below.
        Dictionary<string, string> dicExchallowed = SessionManager.GetLoggedinUser.ExchangesAllowed;
        dicExchangelist.Add("0", "Combined");
        // NSE assigns rather than appends, so it starts the list afresh; every later exchange
        // appends its quoted code followed by a comma, leaving the final element to close the
        // list.
        if (!IsMobileRequest)
        {
            if (dicExchallowed["1"] == "ON")
            {
                dicExchangelist.Add("1", "NSE");
                hidExchAllowed.Value = "'NSE',";
            }
            if (dicExchallowed["8"] == "ON")
            {
                dicExchangelist.Add("8", "BSE");
                hidExchAllowed.Value += "'BSE',";
            }
            if (dicExchallowed["256"] == "ON")
            {
                dicExchangelist.Add("256", "NSEL");
                hidExchAllowed.Value += "'NSEL',";
            }
        }
        else
        {
            // On mobile, NSE and BSE appear only when both the config switch and the user's right
            // are "ON"; NSEL has no config switch.
            if (ConfigManager.LBS_NSE_ON == "ON")
            {
                if (dicExchallowed["1"] == "ON")
                {
                    dicExchangelist.Add("1", "NSE");
                    hidExchAllowed.Value = "'NSE',";
                }
            }
            if (ConfigManager.LBS_BSE_ON == "ON")
            {
                if (dicExchallowed["8"] == "ON")
                {
                    dicExchangelist.Add("8", "BSE");
                    hidExchAllowed.Value += "'BSE',";
                }
            }
            if (dicExchallowed["256"] == "ON")
            {
                dicExchangelist.Add("256", "NSEL");
                hidExchAllowed.Value += "'NSEL',";
            }
        }

        // MSE and DSE are checked the same way on desktop and mobile.
        if (dicExchallowed["512"] == "ON")
        {
            dicExchangelist.Add("512", "MSE EQUITIES");
            hidExchAllowed.Value += "'MSE',";
        }
        if (dicExchallowed["8192"] == "ON")
        {
            dicExchangelist.Add("8192", "DSE");
            hidExchAllowed.Value += "'DSE',";
        }

        // The last element closes the trailing comma. Example on desktop with NSE and BSE on:
        // "'NSE','BSE','COMBINED'". On mobile with both config switches and MSE "OFF", an empty
        // literal is appended instead, giving for instance "'NSEL',''", so COMBINED rows are left
        // out of the filter.
        if (!IsMobileRequest)
        {
            hidExchAllowed.Value += "'COMBINED'";
        }
        else if (ConfigManager.LBS_NSE_ON == "OFF" && ConfigManager.LBS_BSE_ON == "OFF" && dicExchallowed["512"] == "OFF")
            hidExchAllowed.Value += "''";
        else
            hidExchAllowed.Value += "'COMBINED'";
    }


    #endregion All exchange List

    #region emailClick events

    /// <summary>
    /// Emails the first grid's data. Unlike the export, no row filter is set and bHideScrip,
    /// ExcelClick and BorderWidth are left unchanged. The render happens with paging off, and
    /// paging is restored before the email is built; a failure before that point leaves paging off
    /// and is only logged.
    /// </summary>
    private void FTReportGridUC3_gvEmailEvent(object sender, EventArgs e)
    {
        try
        {
            FTReportGridUC3.GridPaging = false;
            DataTable dtblCombinedData = BindStockView(1);
            FTReportGridUC3.BindReportGrid(dtblCombinedData);
            StringWriter stringwriter = new StringWriter();
            HtmlTextWriter htmlwriter = new HtmlTextWriter(stringwriter);
            this.FTReportGridUC3.ReportGrid.RenderControl(htmlwriter);
            FTReportGridUC3.GridPaging = true;
            // The subject is set before EmailReportGrid is called so the email carries it.
            FTReportGridUC3.EmailSubject = "Stock View";
            FTReportGridUC3.EmailReportGrid(stringwriter, dtblCombinedData);
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog(FILE_NAME, "FTReportGridUC3_gvEmailEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    private void FTReportGridUC2_gvEmailEvent(object sender, EventArgs e)
    { }

    #endregion emailClick events

    #endregion UC2 excel print,email events

    #region CreateHash

    private void CreateColumnHash(Template objTemp)
    {
        string[] list = null;
        string[] listName = null;
        // objUser is loaded from the session on first use, because ManagerVersion is read below.
        if (objUser == null)
        {
            objUser = SessionManager.GetLoggedinUser;
        }
        if (IsMobileRequest)
        {
            string templatesIDList = "5001|76";
            string templatesNameList = "ScripName|ClosePrice";
            list = templatesIDList.Split(Constants.CHAR_PIPE.ToCharArray());
            listName = templatesNameList.Split(Constants.CHAR_PIPE.ToCharArray());
        }
        else
        {
            // Exact string match on the version; any other value, including null, falls through to
            // the fixed list.
            if (objUser.ManagerVersion == "9.1.0.5+" || objUser.ManagerVersion == "9.1.0.5++" || objUser.ManagerVersion == "10.0.0.2")
            {
                list = objTemp.AssignedColumns.Split(Constants.CHAR_PIPE.ToCharArray());
                listName = objTemp.AssignedColumnNames.Split(Constants.CHAR_PIPE.ToCharArray());
            }
            else
            {
                // The 28 ids and 28 names pair by position, so 5020 maps to CollateralPrice and
                // 5019 to DPCollateralQty; reordering one string without the other mislabels
                // columns.
                string templatesIDList = "5001|5002|76|8|5003|5004|5005|5006|5007|5008|5009|5010|5011|5012|5013|5014|5015|5016|5017|5018|5020|5019|5021|5022|5024|5025|5026|5023";
                string templatesNameList = "ScripName|ISIN|ClosingPrice|LTP|DPAvail|DPBlock|DPFree|DPValue|RecvAvail|RecvBlock|RecvFree|RecvValue|TodayAvail|TodayBlock|TodayFree|TodayValue|TotalAvail|TotalBlock|TotalFree|TotalValue|CollateralPrice|DPCollateralQty|DPCollateralHairCut%|DPSecurityCollateral|SARCollateralQty|SARSecurityCollateral|TotalSecurityCollateral|CreditForSale";
                list = templatesIDList.Split(Constants.CHAR_PIPE.ToCharArray());
                listName = templatesNameList.Split(Constants.CHAR_PIPE.ToCharArray());
            }
        }

        // Ids and names pair by index, for example list[2] "76" with listName[2] "ClosingPrice" on
        // the fixed path.
        for (int i = 0; i < list.Length; i++)
        {
            htColumnMap.Add(list[i], listName[i]);
        }

        // Each fallback is added only when the lookup returns null, so a name from the template or
        // fixed list wins. On the fixed path 5002 and 8 are already present and keep "ISIN" and
        // "LTP", while 1, 7, 32 and 31 take the strHid values; on mobile only 5001 and 76 exist,
        // so every id below gets its strHid value.
        if (htColumnMap["1"] == null)
        {
            htColumnMap.Add("1", strHidExchange);
        }
        if (htColumnMap["7"] == null)
        {
            htColumnMap.Add("7", strHidToken);
        }
        if (htColumnMap["32"] == null)
        {
            htColumnMap.Add("32", strHidSeries);
        }
        if (htColumnMap["31"] == null)
        {
            htColumnMap.Add("31", strHidSymbol);
        }
        if (htColumnMap["5002"] == null)
        {
            htColumnMap.Add("5002", strHidISIN);
        }
        if (htColumnMap["8"] == null)
        {
            htColumnMap.Add("8", strHidLTP);
        }
        if (htColumnMap["5003"] == null)
        {
            htColumnMap.Add("5003", strHidDPAvail);
        }
        if (htColumnMap["5004"] == null)
        {
            htColumnMap.Add("5004", strHidDPBlock);
        }
        if (htColumnMap["5005"] == null)
        {
            htColumnMap.Add("5005", strHidDPFree);
        }
        if (htColumnMap["5006"] == null)
        {
            htColumnMap.Add("5006", strHidDPValue);
        }
        if (htColumnMap["5007"] == null)
        {
            htColumnMap.Add("5007", strHidRecvAvail);
        }
        if (htColumnMap["5008"] == null)
        {
            htColumnMap.Add("5008", strHidRecvBlock);
        }
        if (htColumnMap["5009"] == null)
        {
            htColumnMap.Add("5009", strHidRecvFree);
        }
        if (htColumnMap["5010"] == null)
        {
            htColumnMap.Add("5010", strHidRecvValue);
        }
        if (htColumnMap["5011"] == null)
        {
            htColumnMap.Add("5011", strHidTodayAvail);
        }
        if (htColumnMap["5012"] == null)
        {
            htColumnMap.Add("5012", strHidTodayBlock);
        }
        if (htColumnMap["5013"] == null)
        {
            htColumnMap.Add("5013", strHidTodayFree);
        }
        if (htColumnMap["5014"] == null)
        {
            htColumnMap.Add("5014", strHidTodayValue);
        }
        if (htColumnMap["5015"] == null)
        {
            htColumnMap.Add("5015", strHidTotalAvail);
        }
        if (htColumnMap["5016"] == null)
        {
            htColumnMap.Add("5016", strHidTotalBlock);
        }
        if (htColumnMap["5017"] == null)
        {
            htColumnMap.Add("5017", strHidTotalFree);
        }
        if (htColumnMap["5018"] == null)
        {
            htColumnMap.Add("5018", strHidTotalValue);
        }
        if (htColumnMap["5019"] == null)
        {
            htColumnMap.Add("5019", strHidDPCollateralQty);
        }
        if (htColumnMap["5020"] == null)
        {
            htColumnMap.Add("5020", strHidColltarealPrice);
        }
        if (htColumnMap["5021"] == null)
        {
            htColumnMap.Add("5021", strHidDPCollateralHairCutPerc);
        }
        if (htColumnMap["5022"] == null)
        {
            htColumnMap.Add("5022", strHidSecurityCollateral);
        }
        if (htColumnMap["5023"] == null)
        {
            htColumnMap.Add("5023", strHidCreditForSale);
        }
        if (htColumnMap["5024"] == null)
        {
            htColumnMap.Add("5024", strHidSARCollateralQty);
        }
        if (htColumnMap["5025"] == null)
        {
            htColumnMap.Add("5025", strHidSARSecurityCollateral);
        }
        if (htColumnMap["5026"] == null)
        {
            htColumnMap.Add("5026", strHidTotalSecCollateral);
        }
        if (htColumnMap["5030"] == null)
        {
            htColumnMap.Add("5030", strHidAvPool);
        }
        if (htColumnMap["5031"] == null)
        {
            htColumnMap.Add("5031", strHidBlPool);
        }
        if (htColumnMap["5032"] == null)
        {
            htColumnMap.Add("5032", strHidFreePool);
        }
        if (htColumnMap["5033"] == null)
        {
            htColumnMap.Add("5033", strHidValuePool);
        }
        if (htColumnMap["5034"] == null)
        {
            htColumnMap.Add("5034", strHidPoolCollateralQty);
        }
        if (htColumnMap["5035"] == null)
        {
            htColumnMap.Add("5035", strHidPoolSecurityCollateral);
        }
        if (htColumnMap["5036"] == null)
        {
            htColumnMap.Add("5036", strHidPoolCollHairCutPerc);
        }

        if (htColumnMap["5037"] == null)
        {
            htColumnMap.Add("5037", strHidSARCollHairCutPerc);
        }
        if (htColumnMap["5038"] == null)
        {
            htColumnMap.Add("5038", strHidCFSHairCutPerc);
        }
        if (htColumnMap["5039"] == null)
        {
            htColumnMap.Add("5039", strHidShortSellQty);
        }

        if (htColumnMap["5041"] == null)
        {
            htColumnMap.Add("5041", strHidPoolSARHolding);
        }
        if (htColumnMap["5042"] == null)
        {
            htColumnMap.Add("5042", strHidTotalCollateralQty);
        }
        if (htColumnMap["5043"] == null)
        {
            htColumnMap.Add("5043", strHidBuyAvgPrice);
        }
        if (htColumnMap["5044"] == null)
        {
            htColumnMap.Add("5044", strHidIndicator);
        }
        if (htColumnMap["5045"] == null)
        {
            htColumnMap.Add("5045", strHidCurrentValue);
        }
        if (htColumnMap["5046"] == null)
        {
            htColumnMap.Add("5046", strHidMTMValue);
        }

        // These keys are added with no null check, so a column list that already contains any of
        // them makes Add throw.
        htColumnMap.Add("nSellOfToday", "nSellOfToday");
        htColumnMap.Add("nSellOfReceivables", "nSellOfReceivables");
        htColumnMap.Add("nSellOfDemat", "nSellOfDemat");
        htColumnMap.Add("nSellOfPOOL", "nSellOfPOOL");
        // Ids 5082 to 5085 likewise skip the null check and must not appear in the column list.
        htColumnMap.Add("5082", strHidDPPLEDGEDQTY);
        htColumnMap.Add("5083", strHidDPPLEDGEDCOLLATERAL);
        htColumnMap.Add("5084", strHidPOOLPLEDGEDQTY);
        htColumnMap.Add("5085", strHidPOOLPLEDGEDCOLLATERAL);

    }

    /// <summary>
    /// Builds htColumnMapUC2 for the second grid by the same steps and the same id sources as
    /// CreateColumnHash, including the version match, the positional pairing of ids and names, the
    /// null-checked fallbacks and the unconditional keys at the end. The two maps are filled
    /// separately, so each grid gets its own map, and the same duplicate-key and array-length rules
    /// apply to this one.
    /// </summary>
    private void CreateColumnHashForUC2(Template objTemp)
    {
        string[] list = null;
        string[] listName = null;
        if (objUser == null)
        {
            objUser = SessionManager.GetLoggedinUser;
        }
        if (IsMobileRequest)
        {
            string templatesIDList = "5001|76";
            string templatesNameList = "ScripName|ClosePrice";
            list = templatesIDList.Split(Constants.CHAR_PIPE.ToCharArray());
            listName = templatesNameList.Split(Constants.CHAR_PIPE.ToCharArray());
        }
        else
        {
            if (objUser.ManagerVersion == "9.1.0.5+" || objUser.ManagerVersion == "9.1.0.5++" || objUser.ManagerVersion == "10.0.0.2")
            {
                list = objTemp.AssignedColumns.Split(Constants.CHAR_PIPE.ToCharArray());
                listName = objTemp.AssignedColumnNames.Split(Constants.CHAR_PIPE.ToCharArray());
            }
            else
            {
                string templatesIDList = "5001|5002|76|8|5003|5004|5005|5006|5007|5008|5009|5010|5011|5012|5013|5014|5015|5016|5017|5018|5020|5019|5021|5022|5024|5025|5026|5023";
                string templatesNameList = "ScripName|ISIN|ClosingPrice|LTP|DPAvail|DPBlock|DPFree|DPValue|RecvAvail|RecvBlock|RecvFree|RecvValue|TodayAvail|TodayBlock|TodayFree|TodayValue|TotalAvail|TotalBlock|TotalFree|TotalValue|CollateralPrice|DPCollateralQty|DPCollateralHairCut%|DPSecurityCollateral|SARCollateralQty|SARSecurityCollateral|TotalSecurityCollateral|CreditForSale";
                list = templatesIDList.Split(Constants.CHAR_PIPE.ToCharArray());
                listName = templatesNameList.Split(Constants.CHAR_PIPE.ToCharArray());
            }
        }

        for (int i = 0; i < list.Length; i++)
        {
            htColumnMapUC2.Add(list[i], listName[i]);
        }

        if (htColumnMapUC2["1"] == null)
        {
            htColumnMapUC2.Add("1", strHidExchange);
        }
        if (htColumnMapUC2["7"] == null)
        {
            htColumnMapUC2.Add("7", strHidToken);
        }
        if (htColumnMapUC2["32"] == null)
        {
            htColumnMapUC2.Add("32", strHidSeries);
        }
        if (htColumnMapUC2["31"] == null)
        {
            htColumnMapUC2.Add("31", strHidSymbol);
        }
        if (htColumnMapUC2["5002"] == null)
        {
            htColumnMapUC2.Add("5002", strHidISIN);
        }
        if (htColumnMapUC2["8"] == null)
        {
            htColumnMapUC2.Add("8", strHidLTP);
        }
        if (htColumnMapUC2["5003"] == null)
        {
            htColumnMapUC2.Add("5003", strHidDPAvail);
        }
        if (htColumnMapUC2["5004"] == null)
        {
            htColumnMapUC2.Add("5004", strHidDPBlock);
        }
        if (htColumnMapUC2["5005"] == null)
        {
            htColumnMapUC2.Add("5005", strHidDPFree);
        }
        if (htColumnMapUC2["5006"] == null)
        {
            htColumnMapUC2.Add("5006", strHidDPValue);
        }
        if (htColumnMapUC2["5007"] == null)
        {
            htColumnMapUC2.Add("5007", strHidRecvAvail);
        }
        if (htColumnMapUC2["5008"] == null)
        {
            htColumnMapUC2.Add("5008", strHidRecvBlock);
        }
        if (htColumnMapUC2["5009"] == null)
        {
            htColumnMapUC2.Add("5009", strHidRecvFree);
        }
        if (htColumnMapUC2["5010"] == null)
        {
            htColumnMapUC2.Add("5010", strHidRecvValue);
        }
        if (htColumnMapUC2["5011"] == null)
        {
            htColumnMapUC2.Add("5011", strHidTodayAvail);
        }
        if (htColumnMapUC2["5012"] == null)
        {
            htColumnMapUC2.Add("5012", strHidTodayBlock);
        }
        if (htColumnMapUC2["5013"] == null)
        {
            htColumnMapUC2.Add("5013", strHidTodayFree);
        }
        if (htColumnMapUC2["5014"] == null)
        {
            htColumnMapUC2.Add("5014", strHidTodayValue);
        }
        if (htColumnMapUC2["5015"] == null)
        {
            htColumnMapUC2.Add("5015", strHidTotalAvail);
        }
        if (htColumnMapUC2["5016"] == null)
        {
            htColumnMapUC2.Add("5016", strHidTotalBlock);
        }
        if (htColumnMapUC2["5017"] == null)
        {
            htColumnMapUC2.Add("5017", strHidTotalFree);
        }
        if (htColumnMapUC2["5018"] == null)
        {
            htColumnMapUC2.Add("5018", strHidTotalValue);
        }
        if (htColumnMapUC2["5019"] == null)
        {
            htColumnMapUC2.Add("5019", strHidDPCollateralQty);
        }
        if (htColumnMapUC2["5020"] == null)
        {
            htColumnMapUC2.Add("5020", strHidColltarealPrice);
        }
        if (htColumnMapUC2["5021"] == null)
        {
            htColumnMapUC2.Add("5021", strHidDPCollateralHairCutPerc);
        }
        if (htColumnMapUC2["5022"] == null)
        {
            htColumnMapUC2.Add("5022", strHidSecurityCollateral);
        }
        if (htColumnMapUC2["5023"] == null)
        {
            htColumnMapUC2.Add("5023", strHidCreditForSale);
        }
        if (htColumnMapUC2["5024"] == null)
        {
            htColumnMapUC2.Add("5024", strHidSARCollateralQty);
        }
        if (htColumnMapUC2["5025"] == null)
        {
            htColumnMapUC2.Add("5025", strHidSARSecurityCollateral);
        }
        if (htColumnMapUC2["5026"] == null)
        {
            htColumnMapUC2.Add("5026", strHidTotalSecCollateral);
        }
        if (htColumnMapUC2["5030"] == null)
        {
            htColumnMapUC2.Add("5030", strHidAvPool);
        }
        if (htColumnMapUC2["5031"] == null)
        {
            htColumnMapUC2.Add("5031", strHidBlPool);
        }
        if (htColumnMapUC2["5032"] == null)
        {
            htColumnMapUC2.Add("5032", strHidFreePool);
        }
        if (htColumnMapUC2["5033"] == null)
        {
            htColumnMapUC2.Add("5033", strHidValuePool);
        }
        if (htColumnMapUC2["5034"] == null)
        {
            htColumnMapUC2.Add("5034", strHidPoolCollateralQty);
        }
        if (htColumnMapUC2["5035"] == null)
        {
            htColumnMapUC2.Add("5035", strHidPoolSecurityCollateral);
        }
        if (htColumnMapUC2["5036"] == null)
        {
            htColumnMapUC2.Add("5036", strHidPoolCollHairCutPerc);
        }

        if (htColumnMapUC2["5037"] == null)
        {
            htColumnMapUC2.Add("5037", strHidSARCollHairCutPerc);
        }
        if (htColumnMapUC2["5038"] == null)
        {
            htColumnMapUC2.Add("5038", strHidCFSHairCutPerc);
        }
        if (htColumnMapUC2["5039"] == null)
        {
            htColumnMapUC2.Add("5039", strHidShortSellQty);
        }

        if (htColumnMapUC2["5041"] == null)
        {
            htColumnMapUC2.Add("5041", strHidPoolSARHolding);
        }
        if (htColumnMapUC2["5042"] == null)
        {
            htColumnMapUC2.Add("5042", strHidTotalCollateralQty);
        }
        if (htColumnMapUC2["5043"] == null)
        {
            htColumnMapUC2.Add("5043", strHidBuyAvgPrice);
        }
        if (htColumnMapUC2["5044"] == null)
        {
            htColumnMapUC2.Add("5044", strHidIndicator);
        }
        if (htColumnMapUC2["5045"] == null)
        {
            htColumnMapUC2.Add("5045", strHidCurrentValue);
        }
        if (htColumnMapUC2["5046"] == null)
        {
            htColumnMapUC2.Add("5046", strHidMTMValue);
        }

        htColumnMapUC2.Add("nSellOfToday", "nSellOfToday");
        htColumnMapUC2.Add("nSellOfReceivables", "nSellOfReceivables");
        htColumnMapUC2.Add("nSellOfDemat", "nSellOfDemat");
        htColumnMapUC2.Add("nSellOfPOOL", "nSellOfPOOL");

        htColumnMapUC2.Add("5082", strHidDPPLEDGEDQTY);
        htColumnMapUC2.Add("5083", strHidDPPLEDGEDCOLLATERAL);
        htColumnMapUC2.Add("5084", strHidPOOLPLEDGEDQTY);
        htColumnMapUC2.Add("5085", strHidPOOLPLEDGEDCOLLATERAL);


    }
    #endregion CreateHash


}
