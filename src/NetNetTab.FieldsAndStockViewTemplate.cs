/*
 * Builds the column layout and header labels for a stock view grid on a page derived from
 * FT.BasePage. GetTemplateTable takes a Template's pipe-separated column ids, or a fixed
 * two-column list for mobile requests. It appends a fixed set of further ids whenever the template
 * lacks them, using FindColumn as the membership test, and returns an empty DataTable named by
 * those ids plus eight extra columns. AssignColumnNames turns each cell of grdRow from a column id
 * into a culture-specific label via GetColumnName, which reads htColumnMap or htColumnMapUC2
 * depending on the iValue flag. btnSV_Click rebinds two report grids from BindStockView.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Collections;
using FT.TradingBL;
using FT.GenericBL;
using FT.Constants;
using FTWebControl;


public partial class NetNetTab : FT.BasePage
{
    protected string strCSS = string.Empty;
    private string lsProfileId = "";
    private string lsProfileName = "";
    protected string strLanguage = string.Empty;
    private string ErrorMsg = "";
    protected string strIdTempDef = "0";
    public string strUserId = string.Empty;
    protected string strDetails = string.Empty;
    protected string _strBOFlag = string.Empty;
    protected string _strBOEHDetails = string.Empty;
    protected string strGroupId = string.Empty;
    protected string strDealerCode = string.Empty;
    protected string strGroupCode = string.Empty;
    protected string strKey = string.Empty;
    protected string strODINConn = string.Empty;
    protected string strRMSQSPath = string.Empty;
    protected string strExchangeCaption = string.Empty;
    public string strUserCode = "";
    public string strOCToken = "";
    public string strLoginMode = "";
    protected string strLoginAllowedArr = string.Empty;
    /// <summary>
    /// Looked up from MsgManager each time an instance of the page is constructed, not once per
    /// process.
    /// </summary>
    protected string strOtpMsg = MsgManager.GetMsgCodeValue("OTP1");
    protected string strLoginAllowed = string.Empty;
    protected string strMktDataAllowed = string.Empty;
    public string strAuthMsg = string.Empty;
    public string strLastLoginTime = string.Empty;
    public string strLastLoginIPAddr = string.Empty;
    public string strLastLoginMACAddr = string.Empty;

    /// <summary>
    /// Maps column id strings to display names; GetColumnName reads it when iValue is 1.
    /// </summary>
    Hashtable htColumnMap = new Hashtable();
    /// <summary>
    /// Same kind of id-to-name map, read by GetColumnName for any iValue other than 1.
    /// </summary>
    Hashtable htColumnMapUC2 = new Hashtable();
    protected string strExchangeAllowed = string.Empty;

    /// <summary>
    /// The strHid* values are the names appended to the parallel name list in GetTemplateTable, one
    /// per mandatory column id that the template did not already contain.
    /// </summary>
    private string strHidExchange = "hidExch";
    private string strHidSeries = "hidSeries";
    private string strHidSymbol = "hidSymbol";
    private string strHidToken = "hidToken";
    private string strHidISIN = "hidISIN";
    private string strHidLTP = "hidLTP";
    private string strHidDPAvail = "hidDPAvail";
    private string strHidDPBlock = "hidDPBlock";
    private string strHidDPFree = "hidDPFree";
    private string strHidDPValue = "hidDPValue";
    private string strHidRecvAvail = "hidRecvAvail";
    private string strHidRecvBlock = "hidRecvBlock";
    private string strHidRecvFree = "hidRecvFree";
    private string strHidRecvValue = "hidRecvValue";
    private string strHidTodayAvail = "hidTodayAvail";
    private string strHidTodayBlock = "hidTodayBlock";
    private string strHidTodayFree = "hidTodayFree";
    private string strHidTodayValue = "hidTodayValue";
    private string strHidTotalAvail = "hidTotalAvail";
    private string strHidTotalBlock = "hidTotalBlock";
    private string strHidTotalFree = "hidTotalFree";
    private string strHidTotalValue = "hidTotalValue";
    private string strHidDPCollateralQty = "hidCollateralQty";
    private string strHidColltarealPrice = "hidCollateralPrice";
    private string strHidDPCollateralHairCutPerc = "hidDPCollateralHairCutPerc";
    private string strHidSecurityCollateral = "hidSecurityCollateral";
    private string strHidCreditForSale = "hidCreditForSale";
    private string strHidSARCollateralQty = "hidSARCollateralQty";
    private string strHidSARSecurityCollateral = "hidSARSecurityCollateral";
    private string strHidTotalSecCollateral = "hidTotalSecCollateral";
    private string strHidAvPool = "hidAvPool";
    private string strHidBlPool = "hidBlPool";
    private string strHidFreePool = "hidFreePool";
    private string strHidValuePool = "hidValuePool";
    private string strHidPoolCollateralQty = "hidPoolCollateralQty";
    private string strHidPoolSecurityCollateral = "hidPoolSecurityCollateral";
    private string strHidPoolCollHairCutPerc = "hidPoolCollHairCutPerc";
    private string strHidSARCollHairCutPerc = "hidSARCollHairCutPerc";
    private string strHidCFSHairCutPerc = "hidCFSHairCutPerc";
    private string strHidShortSellQty = "hidShortSellQty";
    private string strHidPoolSARHolding = "hidPoolSARHolding";
    private string strHidTotalCollateralQty = "hidTotalCollateralQty";
    private string strHidBuyAvgPrice = "hidBuyAvgPrice";
    private string strHidIndicator = "hidIndicator";
    private string strHidCurrentValue = "hidCurrentValue";
    private string strHidMTMValue = "hidMTMValue";
    private string strHidDPPLEDGEDQTY = "hidDPPLEDGEDQTY";
    private string strHidDPPLEDGEDCOLLATERAL = "hidDPPLEDGEDCOLLATERAL";
    private string strHidPOOLPLEDGEDQTY = "hidPOOLPLEDGEDQTY";
    private string strHidPOOLPLEDGEDCOLLATERAL = "hidPOOLPLEDGEDCOLLATERAL";

    /// <summary>
    /// Column positions start at -1, which is not a valid index, so a value of -1 means the
    /// position has not been assigned.
    /// </summary>
    private int colMktSegIdx = -1;

    private int colScripNameIdx = -1;
    private int colISINIdx = -1;
    private int colClosePrIdx = -1;
    private int colDPAvailIdx = -1;
    private int colDPBlockIdx = -1;
    private int colDPFreeIdx = -1;
    private int colDPValueIdx = -1;
    private int colRecvAvailIdx = -1;
    private int colRecvBlockIdx = -1;
    private int colRecvFreeIdx = -1;
    private int colRecvValueIdx = -1;
    private int colTodayAvailIdx = -1;
    private int colTodayBlockIdx = -1;
    private int colTodayFreeIdx = -1;
    private int colTodayValueIdx = -1;
    private int colTotalAvailIdx = -1;
    private int colTotalBlockIdx = -1;
    private int colTotalFreeIdx = -1;
    private int colTotalValueIdx = -1;
    private int colDPCollateralQtyIdx = -1;
    private int colCollateralPriceIdx = -1;
    private int colDPCollteralHairCutPercIdx = -1;
    private int colSecurityCollteralIdx = -1;
    private int colCrediForSaleidx = -1;
    private int colSARCollateralQty = -1;
    private int colSARSecurityCollateralIdx = -1;
    private int colTotalSecurityCollateralIdx = -1;
    private int colTokenIdx = -1;
    private int colSymbolIdx = -1;
    private int colSeriesIdx = -1;
    private int colSellOfTodayIdx = -1;
    private int colSellOfReceivablesIdx = -1;
    private int colSellOfDematIdx = -1;
    private int colSellOfPOOLIdx = -1;
    private int colAvPool = -1;
    private int colBlPool = -1;
    private int colFreePool = -1;
    private int colValuePool = -1;
    private int colPoolCollateralQty = -1;
    private int colPoolSecurityCollateral = -1;
    private int colPoolCollHairCutPerc = -1;
    private int colSARCollHairCutPerc = -1;
    private int colCFSHairCutPerc = -1;
    private int colShortSellQty = -1;
    private int colPoolSARHolding = -1;
    private int colTotalCollateralQty = -1;
    private int colBuyAvgPrice = -1;
    private int colIndicator = -1;
    private int colCurrentValue = -1;
    private int colMTMValue = -1;
    private int colDPPLEDGEDQTY = -1;
    private int colDPPLEDGEDCOLLATERAL = -1;
    private int colPOOLPLEDGEDQTY = -1;
    private int colPOOLPLEDGEDCOLLATERAL = -1;
    private string strAssignedCol = string.Empty;
    private string strAssignedColName = string.Empty;

    /// <summary>
    /// Static fields, so a single value is shared by every instance of this page in the process
    /// rather than kept per request.
    /// </summary>
    private static string strProfileid = string.Empty;
    private static string strProfileName = string.Empty;


    /// <summary>
    /// Returns a table with no rows, only columns, and every name is a column id string. Example:
    /// AssignedColumns "5001|5003" gives columns 5001, 5003, then the exchange, token, series and
    /// scrip-code ids, then 5002, the LTP id, 5004 onward, skipping 5003 because it is already
    /// present. Then come nSellOfToday, nSellOfReceivables, nSellOfDemat, nSellOfPOOL, and 5082 to
    /// 5085. A null AssignedColumns makes the Split call throw.
    /// </summary>
    DataTable GetTemplateTable(Template objTemplate)
    {
        DataTable dt_Template = new DataTable();
        // Snapshot of the template's own ids; it is never updated by the appends below, so each
        // check asks only whether the template itself already had that id.
        System.Collections.Generic.List<string> lstCol = new System.Collections.Generic.List<string>();
        string[] arrTemplateCols = null;

        string tempDefault = "";
        string tempDefaultcol = "";
        // Mobile requests ignore objTemplate entirely and start from a fixed pair of column ids
        // and names.
        if (IsMobileRequest)
        {
            tempDefault = "5001|76";
            tempDefaultcol = "ScripName|ClosePrice";
            arrTemplateCols = tempDefault.Split("|".ToCharArray());
        }
        else
        {
            // tempDefault and tempDefaultcol are grown in step, so position n of the id list lines
            // up with position n of the name list.
            tempDefault = objTemplate.AssignedColumns;
            tempDefaultcol = objTemplate.AssignedColumnNames;
            arrTemplateCols = objTemplate.AssignedColumns.Split("|".ToCharArray());
        }
        // An empty AssignedColumns splits into one empty string, which ends up added as a
        // DataTable column that gets a default name such as Column1.
        for (int count = 0; count < arrTemplateCols.Length; count++)
            lstCol.Add(arrTemplateCols[count]);
        /*Mandatory Columns*/
        if (!FindColumn(lstCol, ((int)NetPositionColId.Exch_A32).ToString()))
        {
            // Each missing mandatory id is appended to the end, after the template's own columns,
            // in the fixed order of these checks.
            tempDefault = tempDefault + "|" + ((int)NetPositionColId.Exch_A32).ToString();
            tempDefaultcol = tempDefaultcol + "|" + strHidExchange;
        }
        if (!FindColumn(lstCol, ((int)NetPositionColId.Token_i32).ToString()))
        {
            tempDefault = tempDefault + "|" + ((int)NetPositionColId.Token_i32).ToString();
            tempDefaultcol = tempDefaultcol + "|" + strHidToken;
        }
        if (!FindColumn(lstCol, ((int)StockViewColId.Series_A).ToString()))
        {
            tempDefault = tempDefault + "|" + ((int)StockViewColId.Series_A).ToString();
            tempDefaultcol = tempDefaultcol + "|" + strHidSeries;
        }
        if (!FindColumn(lstCol, ((int)StockViewColId.ScripCode_A).ToString()))
        {
            tempDefault = tempDefault + "|" + ((int)StockViewColId.ScripCode_A).ToString();
            tempDefaultcol = tempDefaultcol + "|" + strHidSymbol;
        }
        // The ids from here on are literal strings rather than enum values; each is paired with
        // the hidden-field name beside it.
        if (!FindColumn(lstCol, "5002"))
        {
            tempDefault += "|5002";
            tempDefaultcol = tempDefaultcol + "|" + strHidISIN;
        }
        if (!FindColumn(lstCol, ((int)StockViewColId.LTP_i32).ToString()))
        {
            tempDefault = tempDefault + "|" + ((int)StockViewColId.LTP_i32).ToString();
            tempDefaultcol = tempDefaultcol + "|" + strHidLTP;
        }
        #region "DP-Rec-Coll"
        // The checks from here to the end of the region follow the same pattern: one id and one
        // name appended per absent id.
        if (!FindColumn(lstCol, "5003"))
        {
            tempDefault += "|5003";
            tempDefaultcol = tempDefaultcol + "|" + strHidDPAvail;
        }
        if (!FindColumn(lstCol, "5004"))
        {
            tempDefault += "|5004";
            tempDefaultcol = tempDefaultcol + "|" + strHidDPBlock;
        }
        if (!FindColumn(lstCol, "5005"))
        {
            tempDefault += "|5005";
            tempDefaultcol = tempDefaultcol + "|" + strHidDPFree;
        }
        if (!FindColumn(lstCol, "5006"))
        {
            tempDefault += "|5006";
            tempDefaultcol = tempDefaultcol + "|" + strHidDPValue;
        }
        if (!FindColumn(lstCol, "5007"))
        {
            tempDefault += "|5007";
            tempDefaultcol = tempDefaultcol + "|" + strHidRecvAvail;
        }
        if (!FindColumn(lstCol, "5008"))
        {
            tempDefault += "|5008";
            tempDefaultcol = tempDefaultcol + "|" + strHidRecvBlock;
        }
        if (!FindColumn(lstCol, "5009"))
        {
            tempDefault += "|5009";
            tempDefaultcol = tempDefaultcol + "|" + strHidRecvFree;
        }
        if (!FindColumn(lstCol, "5010"))
        {
            tempDefault += "|5010";
            tempDefaultcol = tempDefaultcol + "|" + strHidRecvValue;
        }
        if (!FindColumn(lstCol, "5011"))
        {
            tempDefault += "|5011";
            tempDefaultcol = tempDefaultcol + "|" + strHidTodayAvail;
        }
        if (!FindColumn(lstCol, "5012"))
        {
            tempDefault += "|5012";
            tempDefaultcol = tempDefaultcol + "|" + strHidTodayBlock;
        }
        if (!FindColumn(lstCol, "5013"))
        {
            tempDefault += "|5013";
            tempDefaultcol = tempDefaultcol + "|" + strHidTodayFree;
        }
        if (!FindColumn(lstCol, "5014"))
        {
            tempDefault += "|5014";
            tempDefaultcol = tempDefaultcol + "|" + strHidTodayValue;
        }
        if (!FindColumn(lstCol, "5015"))
        {
            tempDefault += "|5015";
            tempDefaultcol = tempDefaultcol + "|" + strHidTotalAvail;
        }
        if (!FindColumn(lstCol, "5016"))
        {
            tempDefault += "|5016";
            tempDefaultcol = tempDefaultcol + "|" + strHidTotalBlock;
        }
        if (!FindColumn(lstCol, "5017"))
        {
            tempDefault += "|5017";
            tempDefaultcol = tempDefaultcol + "|" + strHidTotalFree;
        }
        if (!FindColumn(lstCol, "5018"))
        {
            tempDefault += "|5018";
            tempDefaultcol = tempDefaultcol + "|" + strHidTotalValue;
        }
        if (!FindColumn(lstCol, "5019"))
        {
            tempDefault += "|5019";
            tempDefaultcol = tempDefaultcol + "|" + strHidDPCollateralQty;
        }
        if (!FindColumn(lstCol, "5020"))
        {
            tempDefault += "|5020";
            tempDefaultcol = tempDefaultcol + "|" + strHidColltarealPrice;
        }
        if (!FindColumn(lstCol, "5021"))
        {
            tempDefault += "|5021";
            tempDefaultcol = tempDefaultcol + "|" + strHidDPCollateralHairCutPerc;
        }
        if (!FindColumn(lstCol, "5022"))
        {
            tempDefault += "|5022";
            tempDefaultcol = tempDefaultcol + "|" + strHidSecurityCollateral;
        }
        if (!FindColumn(lstCol, "5023"))
        {
            tempDefault += "|5023";
            tempDefaultcol = tempDefaultcol + "|" + strHidCreditForSale;
        }
        if (!FindColumn(lstCol, "5024"))
        {
            tempDefault += "|5024";
            tempDefaultcol = tempDefaultcol + "|" + strHidSARCollateralQty;
        }
        if (!FindColumn(lstCol, "5025"))
        {
            tempDefault += "|5025";
            tempDefaultcol = tempDefaultcol + "|" + strHidSARSecurityCollateral;
        }
        if (!FindColumn(lstCol, "5026"))
        {
            tempDefault += "|5026";
            tempDefaultcol = tempDefaultcol + "|" + strHidTotalSecCollateral;
        }

        /*new columns added for pool fields */
        if (!FindColumn(lstCol, "5030"))
        {
            // Ids 5030 to 5042 are checked in order, but 5040 is not among them, so it is never
            // added unless the template already lists it.
            tempDefault += "|5030";
            tempDefaultcol = tempDefaultcol + "|" + strHidAvPool;
        }
        if (!FindColumn(lstCol, "5031"))
        {
            tempDefault += "|5031";
            tempDefaultcol = tempDefaultcol + "|" + strHidBlPool;
        }
        if (!FindColumn(lstCol, "5032"))
        {
            tempDefault += "|5032";
            tempDefaultcol = tempDefaultcol + "|" + strHidFreePool;
        }
        if (!FindColumn(lstCol, "5033"))
        {
            tempDefault += "|5033";
            tempDefaultcol = tempDefaultcol + "|" + strHidValuePool;
        }
        if (!FindColumn(lstCol, "5034"))
        {
            tempDefault += "|5034";
            tempDefaultcol = tempDefaultcol + "|" + strHidPoolCollateralQty;
        }
        if (!FindColumn(lstCol, "5035"))
        {
            tempDefault += "|5035";
            tempDefaultcol = tempDefaultcol + "|" + strHidPoolSecurityCollateral;
        }
        if (!FindColumn(lstCol, "5036"))
        {
            tempDefault += "|5036";
            tempDefaultcol = tempDefaultcol + "|" + strHidPoolCollHairCutPerc;
        }
        if (!FindColumn(lstCol, "5037"))
        {
            tempDefault += "|5037";
            tempDefaultcol = tempDefaultcol + "|" + strHidSARCollHairCutPerc;
        }
        if (!FindColumn(lstCol, "5038"))
        {
            tempDefault += "|5038";
            tempDefaultcol = tempDefaultcol + "|" + strHidCFSHairCutPerc;
        }
        if (!FindColumn(lstCol, "5039"))
        {
            tempDefault += "|5039";
            tempDefaultcol = tempDefaultcol + "|" + strHidShortSellQty;
        }
        if (!FindColumn(lstCol, "5041"))
        {
            tempDefault += "|5041";
            tempDefaultcol = tempDefaultcol + "|" + strHidPoolSARHolding;
        }
        if (!FindColumn(lstCol, "5042"))
        {
            tempDefault += "|5042";
            tempDefaultcol = tempDefaultcol + "|" + strHidTotalCollateralQty;
        }
        /*end of new columns added for pool fields */

        if (!FindColumn(lstCol, "5043"))
        {
            // The last group, 5043 to 5046, follows the same append rule.
            tempDefault += "|5043";
            tempDefaultcol = tempDefaultcol + "|" + strHidBuyAvgPrice;
        }
        if (!FindColumn(lstCol, "5044"))
        {
            tempDefault += "|5044";
            tempDefaultcol = tempDefaultcol + "|" + strHidIndicator;
        }
        if (!FindColumn(lstCol, "5045"))
        {
            tempDefault += "|5045";
            tempDefaultcol = tempDefaultcol + "|" + strHidCurrentValue;
        }
        if (!FindColumn(lstCol, "5046"))
        {
            tempDefault += "|5046";
            tempDefaultcol = tempDefaultcol + "|" + strHidMTMValue;
        }
        #endregion
        // The combined list is re-split so the table gets the template's ids followed by the
        // appended ones. Columns.Add with only a name creates a string column. A repeated id in
        // AssignedColumns would make Add throw a DuplicateNameException.
        arrTemplateCols = tempDefault.Split("|".ToCharArray());
        for (int count = 0; count < arrTemplateCols.Length; count++)
            dt_Template.Columns.Add(arrTemplateCols[count]);
        // These four columns are added unconditionally and typed explicitly as string.
        dt_Template.Columns.Add("nSellOfToday", typeof(System.String));
        dt_Template.Columns.Add("nSellOfReceivables", typeof(System.String));
        dt_Template.Columns.Add("nSellOfDemat", typeof(System.String));
        dt_Template.Columns.Add("nSellOfPOOL", typeof(System.String));

        // Guarded by Contains because 5082 to 5085 may already have come from the template, and
        // adding the same name twice would throw.
        if (!(dt_Template.Columns.Contains("5082")))
            dt_Template.Columns.Add("5082", typeof(System.String));
        if (!(dt_Template.Columns.Contains("5083")))
            dt_Template.Columns.Add("5083", typeof(System.String));
        if (!(dt_Template.Columns.Contains("5084")))
            dt_Template.Columns.Add("5084", typeof(System.String));
        if (!(dt_Template.Columns.Contains("5085")))
            dt_Template.Columns.Add("5085", typeof(System.String));

        return dt_Template;
    }

    private bool FindColumn(System.Collections.Generic.List<string> lstColList, string strColId)
    {
        // List.IndexOf uses ordinal string equality, so "05002" or " 5002" would not match "5002".
        int IndexValue = lstColList.IndexOf(strColId);
        if (IndexValue == -1)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// iValue selects which id-to-name map GetColumnName uses: 1 selects htColumnMap, anything else
    /// selects htColumnMapUC2. Any exception is logged, which stops the loop, so cells after the
    /// failing one keep their raw id text.
    /// </summary>
    private void AssignColumnNames(int iValue)
    {
        try
        {
            for (int i = 0; i < grdRow.Cells.Count; i++)
            {
                // The ID has to be taken before the text is overwritten, because the text still
                // holds the column id at this point; the width check below compares against this
                // ID.
                grdRow.Cells[i].ID = grdRow.Cells[i].Text;

                if (iValue == 1)
                {
                    grdRow.Cells[i].Text = GetColumnName(grdRow.Cells[i].Text, iValue);
                }
                else
                {
                    grdRow.Cells[i].Text = GetColumnName(grdRow.Cells[i].Text, iValue);
                }
                // The display name from the map is used as a key for ResourceManager, and its
                // result becomes the final header text.
                string strID = ResourceManager.GetCultureSpecificNames(grdRow.Cells[i].Text);
                grdRow.Cells[i].Text = strID;

                // Only the column whose id equals NetPositionColId.User_A76 gets a fixed width of
                // 150 pixels; the other columns keep their default width.
                if (grdRow.Cells[i].ID == ((int)NetPositionColId.User_A76).ToString())
                {
                    grdRow.Cells[i].Width = System.Web.UI.WebControls.Unit.Pixel(150);
                }
            }
        }
        catch (Exception ex)
        {
            // Failures, such as an id that is not in the selected map, are written to the error
            // log under the StockView.aspx name instead of being rethrown.
            ErrorLog.WriteLog("StockView.aspx", "AssignColumnNames", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Returns the label for a column id. If the id is not a key in the chosen Hashtable, the
    /// lookup returns null and ToString throws; AssignColumnNames catches that.
    /// </summary>
    private string GetColumnName(string strColId, int iValue)
    {
        string strValue = string.Empty;
        // Desktop requests always take the label from a map.
        if (!IsMobileRequest)
        {
            if (iValue == 1)
            {
                strValue = htColumnMap[strColId].ToString();
            }
            else
            {
                strValue = htColumnMapUC2[strColId].ToString();
            }
        }
        else
        {
            // On mobile, ids 5015, 5016 and 5017 get fixed short labels without consulting either
            // map, for example "5016" returns "T. Block".
            if (strColId == "5015")
            {
                strValue = "T. Avail";
            }
            else if (strColId == "5016")
            {
                strValue = "T. Block";
            }
            else if (strColId == "5017")
            {
                strValue = "T. Free";
            }
            else
            {
                // Mobile ids other than those three fall back to the same map choice as the
                // desktop path.
                if (iValue == 1)
                {
                    strValue = htColumnMap[strColId].ToString();
                }
                else
                {
                    strValue = htColumnMapUC2[strColId].ToString();
                }
            }
        }

        return strValue;
    }

    /// <summary>
    /// Binds FTReportGridUC2 first, from BindStockView(2), and then FTReportGridUC3, from
    /// BindStockView(1); each grid receives its own call's result.
    /// </summary>
    protected void btnSV_Click(object sender, EventArgs e)
    {
        FTReportGridUC2.BindReportGrid(BindStockView(2));
        FTReportGridUC3.BindReportGrid(BindStockView(1));
    }
}
