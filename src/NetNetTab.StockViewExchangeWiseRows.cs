/*
 * Formats each row of a holdings grid as the grid creates it, in one of three passes chosen by row
 * type. The header pass records where each column sits, in page-level index fields found by cell
 * ID or by header text, and stores the header row in grdRow. The data-row and footer passes rely
 * on both, so the header has to be handled first. Data rows get their numeric cells formatted and
 * added into running totals held in page fields, and the footer writes those totals out. Every
 * pass hides the same set of columns, with a longer list for mobile requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;
using FT.Constants;
using FT.GenericBL;
using FT.TradingBL;
public partial class NetNetTab : FT.BasePage
{    
    /// <summary>
    /// Runs once for each grid row, and the branch taken depends on e.Row.RowType. Rows of any
    /// other type, such as a pager row, match no branch and pass through unchanged. State set here
    /// lives in page fields and carries from one call to the next. The grdRow reference and the
    /// col...Idx positions come from the header call, and the db...2 totals grow with each data-row
    /// call. Any exception not caught inside a step is logged at the end, and the rest of that row
    /// is left as it was.
    /// </summary>
    void FTReportGridUC2_gvRowEvent(object sender, GridViewRowEventArgs e)
    {
        // The outer try covers all three passes. An error not caught by an inner try, such as an
        // out-of-range index when a stored column position does not fit the row, stops work on the
        // current row only. The catch at the end logs the error and returns, and the grid goes on
        // to the next row.
        try
        {
            // Starts empty and is filled only in the non-mobile data-row pass, when the segment
            // cell reads exactly NSE, BSE, MSE, DSE or NSEL. For any other text, COMBINED
            // included, it stays empty, so that row's ID ends with a bare bar.
            string MktSegment = string.Empty;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The header row is kept so that later data-row and footer calls can test each
                // position against the header's cell IDs and texts. In those calls grdRow still
                // refers to this header row, not to the row being bound. Writes made through
                // grdRow in those passes therefore land on the header.
                grdRow = e.Row;
                // AssignColumnNames(2) runs before the scan. The IDs and texts tested in the loop
                // below are therefore the ones the header cells carry after that call. Moving this
                // call after the loop would make the matching run against whatever the cells held
                // before it.
                AssignColumnNames(2);
                // Each test writes the current position into its index field. A column that is not
                // found leaves its field holding whatever value it had before, and the later
                // passes use that value as is. If two header cells carried the same ID, the later
                // one wins, because the loop runs left to right and overwrites.
                for (int i = 0; i < grdRow.Cells.Count; i++)
                {
                    grdRow.Cells[i].Style.Add("white-space", "wrap");
                    // GridColumns.Mkt_Seg_Name.ToString() yields the enum member's name. The cell
                    // ID must therefore equal that literal name, not a number. The same holds for
                    // the Symbol, ClsPr, Stockview_Token and StockView_Series tests below, while
                    // the other columns are matched by plain numeric strings.
                    if (grdRow.Cells[i].ID == GridColumns.Mkt_Seg_Name.ToString())
                    {
                        // colMktSegIdx is read on nearly every data row. It picks the label
                        // layout, decides whether a row is summed when isCombined is set, and maps
                        // the segment to the code used in the row ID. Every one of those steps
                        // depends on this position being found here.
                        colMktSegIdx = i;
                    }
                    // The 5001 position is the column that later receives the scrip label or link
                    // on data rows and the (ALL) text in the footer. It is also the only position
                    // at which the data-row label code runs.
                    if (grdRow.Cells[i].ID == "5001")
                    {
                        colScripNameIdx = i;
                    }
                    // colSymbolIdx and colSeriesIdx, set just below, are combined with
                    // colMktSegIdx to build the scrip label on data rows. An unset or wrong value
                    // for either one changes every label in the grid.
                    if (grdRow.Cells[i].ID == GridColumns.Symbol.ToString())
                    {
                        colSymbolIdx = i;
                    }
                     // colClosePrIdx is stored here, but the data-row pass formats close price by
                     // matching the header ID again, not by this index.
                     if (grdRow.Cells[i].ID == GridColumns.ClsPr.ToString())
                    {
                        colClosePrIdx = i;
                    }
                    //DP details
                    if (grdRow.Cells[i].ID == "5003")
                    {
                        // Positions 5003 to 5018 come in four groups of avail, block, free and
                        // value. The footer writes one total into each of these sixteen positions.
                        colDPAvailIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5004")
                    {
                        colDPBlockIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5005")
                    {
                        colDPFreeIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5006")
                    {
                        colDPValueIdx = i;
                    }
                    //Receivables
                    if (grdRow.Cells[i].ID == "5007")
                    {
                        colRecvAvailIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5008")
                    {
                        colRecvBlockIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5009")
                    {
                        colRecvFreeIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5010")
                    {
                        colRecvValueIdx = i;
                    }                    
                    //Today
                    if (grdRow.Cells[i].ID == "5011")
                    {
                        colTodayAvailIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5012")
                    {
                        colTodayBlockIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5013")
                    {
                        colTodayFreeIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5014")
                    {
                        colTodayValueIdx = i;
                    }
                    //Total
                    if (grdRow.Cells[i].ID == "5015")
                    {
                        colTotalAvailIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5016")
                    {
                        colTotalBlockIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5017")
                    {
                        colTotalFreeIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5018")
                    {
                        colTotalValueIdx = i;
                    }
                    //DP Collateral Info
                    if (grdRow.Cells[i].ID == "5019")
                    {
                        // The collateral positions from 5019 to 5026 mix summed columns with
                        // per-row rates. Collateral price (5020) and haircut percent (5021) are
                        // not summed; the footer shows (ALL) there instead.
                        colDPCollateralQtyIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5020")
                    {
                        colCollateralPriceIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5021")
                    {
                        colDPCollteralHairCutPercIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5022")
                    {
                        colSecurityCollteralIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5023")
                    {
                        colCrediForSaleidx = i;
                    }
                    //SAR Collateral Info
                    if (grdRow.Cells[i].ID == "5024")
                    {
                        // Several fields from here on hold column positions even though their
                        // names lack the Idx suffix. The footer uses each of them as an index into
                        // the row's cells.
                        colSARCollateralQty = i;
                    }
                    if (grdRow.Cells[i].ID == "5025")
                    {
                        colSARSecurityCollateralIdx = i;
                    }
                    //DP Collateral Total
                    if (grdRow.Cells[i].ID == "5026")
                    {
                        colTotalSecurityCollateralIdx = i;
                    }
                    if (grdRow.Cells[i].ID == GridColumns.Stockview_Token.ToString())
                    {
                        // colTokenIdx supplies the token part of the row ID built for non-mobile
                        // data rows. It is also the cell cleared when it holds only "&nbsp;".
                        colTokenIdx = i;
                    }
                    if (grdRow.Cells[i].ID == GridColumns.StockView_Series.ToString())
                    {
                        colSeriesIdx = i;
                    }
                    // Unlike the other columns, the four nSellOf... positions are found by header
                    // text rather than by cell ID. They depend on the header showing exactly these
                    // names, which are also on both hide lists below.
                    if (grdRow.Cells[i].Text == "nSellOfToday")
                    {
                        colSellOfTodayIdx = i;
                    }
                    if (grdRow.Cells[i].Text == "nSellOfReceivables")
                    {
                        colSellOfReceivablesIdx = i;
                    }
                    if (grdRow.Cells[i].Text == "nSellOfDemat")
                    {
                        colSellOfDematIdx = i;
                    }
                    if (grdRow.Cells[i].Text == "nSellOfPOOL")
                    {
                        colSellOfPOOLIdx = i;
                    }
                    if (grdRow.Cells[i].ID == "5002")
                    {
                        // colISINIdx is read for the mobile link's ISIN parameter and receives
                        // (ALL) in the footer. The footer also leaves this position and
                        // colScripNameIdx without right alignment.
                        colISINIdx = i;
                    }



                    //POOL
                    if (grdRow.Cells[i].ID == "5030")
                    {
                        // The four pool positions 5030 to 5033 follow the avail, block, free and
                        // value pattern of the DP columns. The footer fills each with its own
                        // total.
                        colAvPool = i;
                    }
                    if (grdRow.Cells[i].ID == "5031")
                    {
                        colBlPool = i;
                    }
                    if (grdRow.Cells[i].ID == "5032")
                    { 
                        colFreePool = i;
                    }
                    if (grdRow.Cells[i].ID == "5033")
                    {
                        colValuePool = i;
                    }


                    if (grdRow.Cells[i].ID == "5034")
                    {
                        colPoolCollateralQty = i;
                    }
                    if (grdRow.Cells[i].ID == "5035")
                    {
                        colPoolSecurityCollateral = i;
                    }
                    if(grdRow.Cells[i].ID == "5036")
                    {
                        // The three haircut-percent positions 5036, 5037 and 5038 are formatted
                        // per row but never summed. The footer writes (ALL) into each of them.
                        colPoolCollHairCutPerc = i;
                    }
                    if(grdRow.Cells[i].ID == "5037")
                    {
                        colSARCollHairCutPerc = i;
                    }
                    if(grdRow.Cells[i].ID == "5038")
                    {
                        colCFSHairCutPerc = i;
                    }
                    if (grdRow.Cells[i].ID == "5039")
                    {
                        // Short sell quantity, pool plus SAR holding and total collateral
                        // quantity, found here and just below, are whole-number columns. Each one
                        // is summed into its own field for the footer.
                        colShortSellQty = i;
                    }
                    
                    if (grdRow.Cells[i].ID == "5041")
                    {
                        colPoolSARHolding = i;
                    }
                    if (grdRow.Cells[i].ID == "5042") 
                    {
                        colTotalCollateralQty = i;
                    }



                    if (grdRow.Cells[i].ID == "5043")
                    {
                        // Positions 5043 to 5046 are found here so that the data pass can
                        // overwrite their cells with NA. The footer also uses colCurrentValue and
                        // colMTMValue to write NA.
                        colBuyAvgPrice = i;
                    }
                    if (grdRow.Cells[i].ID == "5044")
                    {
                        colIndicator = i;
                    }
                    if (grdRow.Cells[i].ID == "5045")
                    {
                        colCurrentValue = i;
                    }
                    if (grdRow.Cells[i].ID == "5046")
                    {
                        colMTMValue = i;
                    }

                    if (grdRow.Cells[i].ID == "5082")
                    {
                        colDPPLEDGEDQTY = i;
                    }
                    if (grdRow.Cells[i].ID == "5083")
                    {
                        colDPPLEDGEDCOLLATERAL = i;
                    }
                    if (grdRow.Cells[i].ID == "5084")
                    {
                        colPOOLPLEDGEDQTY = i;
                    }
                    if (grdRow.Cells[i].ID == "5085")
                    {
                        colPOOLPLEDGEDCOLLATERAL = i;
                    }
                    // Column hiding for requests that are not mobile: a header text equal to one
                    // of the strHid... fields, or to one of the four nSellOf... names, marks that
                    // column as hidden. display:none keeps the cell in the rendered HTML without
                    // showing it. Visible = false, applied when bHideScrip is set, leaves the cell
                    // out of the output altogether.
                    if (!IsMobileRequest)
                    {
                        grdRow.Cells[i].Style.Add("white-space", "wrap");
                        // Matching is exact, case-sensitive equality with the header text, so a
                        // caption that differs by a space or by letter case is not hidden. The
                        // same list is repeated in the data-row and footer passes. Adding a column
                        // to one list but not the others would leave a visible cell in some rows
                        // and not in others.
                        if (grdRow.Cells[i].Text == strHidExchange
                              || grdRow.Cells[i].Text == "nSellOfToday"
                              || grdRow.Cells[i].Text == "nSellOfReceivables"
                              || grdRow.Cells[i].Text == "nSellOfDemat"
                              || grdRow.Cells[i].Text == "nSellOfPOOL"
                              || grdRow.Cells[i].Text == strHidToken
                              || grdRow.Cells[i].Text == strHidSeries
                              || grdRow.Cells[i].Text == strHidSymbol
                              || grdRow.Cells[i].Text == strHidISIN
                              || grdRow.Cells[i].Text == strHidLTP
                              || grdRow.Cells[i].Text == strHidDPAvail
                              || grdRow.Cells[i].Text == strHidDPBlock
                              || grdRow.Cells[i].Text == strHidDPFree
                              || grdRow.Cells[i].Text == strHidDPValue
                              || grdRow.Cells[i].Text == strHidRecvAvail
                              || grdRow.Cells[i].Text == strHidRecvBlock
                              || grdRow.Cells[i].Text == strHidRecvFree
                              || grdRow.Cells[i].Text == strHidRecvValue
                              || grdRow.Cells[i].Text == strHidTodayAvail
                              || grdRow.Cells[i].Text == strHidTodayBlock
                              || grdRow.Cells[i].Text == strHidTodayFree
                              || grdRow.Cells[i].Text == strHidTodayValue
                              || grdRow.Cells[i].Text == strHidTotalAvail
                              || grdRow.Cells[i].Text == strHidTotalBlock
                              || grdRow.Cells[i].Text == strHidTotalFree
                              || grdRow.Cells[i].Text == strHidTotalValue
                              || grdRow.Cells[i].Text == strHidDPCollateralQty
                              || grdRow.Cells[i].Text == strHidColltarealPrice
                              || grdRow.Cells[i].Text == strHidDPCollateralHairCutPerc
                              || grdRow.Cells[i].Text == strHidSecurityCollateral
                              || grdRow.Cells[i].Text == strHidCreditForSale
                              || grdRow.Cells[i].Text == strHidSARCollateralQty
                              || grdRow.Cells[i].Text == strHidSARSecurityCollateral
                              || grdRow.Cells[i].Text == strHidTotalSecCollateral                             
                              || grdRow.Cells[i].Text == strHidAvPool
                              || grdRow.Cells[i].Text == strHidBlPool
                              || grdRow.Cells[i].Text == strHidFreePool
                              || grdRow.Cells[i].Text == strHidValuePool
                              || grdRow.Cells[i].Text == strHidPoolCollateralQty
                              || grdRow.Cells[i].Text == strHidPoolSecurityCollateral
                              || grdRow.Cells[i].Text == strHidPoolCollHairCutPerc
                              || grdRow.Cells[i].Text == strHidSARCollHairCutPerc
                              || grdRow.Cells[i].Text == strHidCFSHairCutPerc
                              || grdRow.Cells[i].Text == strHidShortSellQty
                              || grdRow.Cells[i].Text == strHidPoolSARHolding
                              || grdRow.Cells[i].Text == strHidTotalCollateralQty
                              || grdRow.Cells[i].Text == strHidBuyAvgPrice
                              || grdRow.Cells[i].Text == strHidIndicator
                              || grdRow.Cells[i].Text == strHidCurrentValue
                              || grdRow.Cells[i].Text == strHidMTMValue
                              || grdRow.Cells[i].Text == strHidDPPLEDGEDQTY
                              || grdRow.Cells[i].Text == strHidDPPLEDGEDCOLLATERAL
                              || grdRow.Cells[i].Text == strHidPOOLPLEDGEDCOLLATERAL
                              || grdRow.Cells[i].Text == strHidPOOLPLEDGEDQTY)
                        {
                            e.Row.Cells[i].Style.Add("display", "none");

                            //code to hide
                            if (bHideScrip)
                            {
                                // With bHideScrip set, the cell is dropped from the output on top
                                // of being styled hidden. Data and footer rows apply the same rule
                                // at the same positions, so no row ends up with more rendered
                                // cells than the header.
                                e.Row.Cells[i].Visible = false;
                            }
                        }
                    }  
                    else
                    {
                        // Mobile requests hide a longer list. Besides the strHid... fields and the
                        // nSellOf... names, it matches fixed captions such as "ClosePrice",
                        // "ISIN", "DP Avail" or "Gain / Loss". This branch never sets Visible =
                        // false, so every mobile cell stays in the markup and is only styled
                        // hidden.
                        if (grdRow.Cells[i].Text == strHidExchange 
                            || grdRow.Cells[i].Text == "ClosePrice"
                            || grdRow.Cells[i].Text == "nSellOfToday"
                            || grdRow.Cells[i].Text == "nSellOfReceivables"
                            || grdRow.Cells[i].Text == "nSellOfDemat"
                            || grdRow.Cells[i].Text == "nSellOfPOOL"
                            || grdRow.Cells[i].Text == strHidToken
                            || grdRow.Cells[i].Text == strHidSeries
                            || grdRow.Cells[i].Text == strHidSymbol
                            || grdRow.Cells[i].Text == strHidISIN
                            || grdRow.Cells[i].Text == "ISIN"
                            || grdRow.Cells[i].Text == strHidLTP
                            || grdRow.Cells[i].Text == "LTP"
                            || grdRow.Cells[i].Text == strHidDPAvail
                            || grdRow.Cells[i].Text == "DP Avail"
                            || grdRow.Cells[i].Text == strHidDPBlock
                            || grdRow.Cells[i].Text == "DP Block"
                            || grdRow.Cells[i].Text == strHidDPFree
                            || grdRow.Cells[i].Text == "DP Free"
                            || grdRow.Cells[i].Text == strHidDPValue
                            || grdRow.Cells[i].Text == "DP Value"
                            || grdRow.Cells[i].Text == strHidRecvAvail
                            || grdRow.Cells[i].Text == "Recv Avail"
                            || grdRow.Cells[i].Text == strHidRecvBlock
                            || grdRow.Cells[i].Text == "Recv Block"
                            || grdRow.Cells[i].Text == strHidRecvFree
                            || grdRow.Cells[i].Text == "Recv Free"
                            || grdRow.Cells[i].Text == strHidRecvValue
                            || grdRow.Cells[i].Text == "Recv Value"
                            || grdRow.Cells[i].Text == strHidTodayAvail
                            || grdRow.Cells[i].Text == "Today Avail"
                            || grdRow.Cells[i].Text == strHidTodayBlock
                            || grdRow.Cells[i].Text == "Today Block"
                            || grdRow.Cells[i].Text == strHidTodayFree
                            || grdRow.Cells[i].Text == "Today Free"
                            || grdRow.Cells[i].Text == strHidTodayValue
                            || grdRow.Cells[i].Text == "Today Value"
                            || grdRow.Cells[i].Text == "Close Prc"
                            || grdRow.Cells[i].Text == strHidTotalValue
                            || grdRow.Cells[i].Text == "Total Value"
                            || grdRow.Cells[i].Text == strHidDPCollateralQty
                            || grdRow.Cells[i].Text == "DP Collateral Qty"
                            || grdRow.Cells[i].Text == strHidColltarealPrice
                            || grdRow.Cells[i].Text == "Collateral Price"
                            || grdRow.Cells[i].Text == strHidDPCollateralHairCutPerc
                            || grdRow.Cells[i].Text == "DP Collateral HairCut %"
                            || grdRow.Cells[i].Text == strHidSecurityCollateral
                            || grdRow.Cells[i].Text == "DP Security Collateral"
                            || grdRow.Cells[i].Text == strHidCreditForSale
                            || grdRow.Cells[i].Text == "Credit For Sale"
                            || grdRow.Cells[i].Text == strHidSARCollateralQty
                            || grdRow.Cells[i].Text == "SAR Collateral Qty"
                            || grdRow.Cells[i].Text == strHidSARSecurityCollateral
                            || grdRow.Cells[i].Text == "SAR Security Collateral"
                            || grdRow.Cells[i].Text == strHidTotalSecCollateral
                            || grdRow.Cells[i].Text == "Total Security Collateral"                           
                            || grdRow.Cells[i].Text == strHidAvPool
                            || grdRow.Cells[i].Text == "Available with POOL"
                            || grdRow.Cells[i].Text == strHidBlPool
                            || grdRow.Cells[i].Text == "Blocked with POOL"
                            || grdRow.Cells[i].Text == strHidFreePool
                            || grdRow.Cells[i].Text == "Free with POOL"
                            || grdRow.Cells[i].Text == strHidValuePool
                            || grdRow.Cells[i].Text == "Value with POOL"
                            || grdRow.Cells[i].Text == strHidPoolCollateralQty
                            || grdRow.Cells[i].Text == "POOL Collateral Qty"
                            || grdRow.Cells[i].Text == strHidPoolSecurityCollateral
                            || grdRow.Cells[i].Text == "POOL Security Collateral"
                            || grdRow.Cells[i].Text == strHidPoolCollHairCutPerc
                            || grdRow.Cells[i].Text == "POOL Collateral Haircut %"
                            || grdRow.Cells[i].Text == strHidSARCollHairCutPerc
                            || grdRow.Cells[i].Text == "SAR Collateral Haircut %"
                            || grdRow.Cells[i].Text == strHidCFSHairCutPerc
                            || grdRow.Cells[i].Text == "CFS Haircut %"
                            || grdRow.Cells[i].Text == strHidShortSellQty
                            || grdRow.Cells[i].Text == "Short Sell Qty"
                            || grdRow.Cells[i].Text == strHidPoolSARHolding
                            || grdRow.Cells[i].Text == "Pool + SAR Holding"
                            || grdRow.Cells[i].Text == strHidTotalCollateralQty
                            || grdRow.Cells[i].Text == "Total Collateral Qty"
                            || grdRow.Cells[i].Text == strHidBuyAvgPrice
                            || grdRow.Cells[i].Text == "Buy Avg Price"
                            || grdRow.Cells[i].Text == strHidIndicator
                            || grdRow.Cells[i].Text == "Indicator"
                            || grdRow.Cells[i].Text == strHidCurrentValue
                            || grdRow.Cells[i].Text == "Market Value (DP + Pool + SAR)"
                            || grdRow.Cells[i].Text == strHidMTMValue
                            || grdRow.Cells[i].Text == "Gain / Loss")
                        {
                            e.Row.Cells[i].Style.Add("display", "none");
                        }
                    }
                }
            }
            // Data rows: each position i is classified by the header's ID and text through grdRow,
            // while values are read from and written to the current row, e.Row. The loop runs to
            // the header's cell count, which assumes every data row has at least that many cells.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // For each position the steps run in a fixed order: the scrip label or link, then
                // the numeric formatting and totals, then hiding. A header cell has a single ID,
                // so at most one of the numeric blocks acts on any given cell.
                for (int i = 0; i < grdRow.Cells.Count; i++)
                {
                    #region Web
                    if (!IsMobileRequest)
                    {                        
                        // lnkSym and strLink are declared fresh for every position. Only the
                        // position whose header ID is 5001 uses them.
                        LinkButton lnkSym = null;
                        string strLink = "";
                        // The label is assembled from the market segment, symbol and series cells
                        // of this same row. All three index fields must have been set by the
                        // header pass for it to come out right.
                        if (grdRow.Cells[i].ID == "5001")//if cell ID is Symbol
                        {                            
                            // With bHideScrip set, the scrip cell shows plain text with no link
                            // control. The total-row check below still runs on that text.
                            if (bHideScrip)
                            {
                                
                                // only combined-no need for symbol-series
                                TableCell cell = e.Row.Cells[i];
                                // Example: segment "NSE", symbol "ABC" and series "EQ" give "NSE
                                // ABC EQ". Trim removes surrounding spaces but not the "&nbsp;"
                                // text an empty bound cell can carry. The next line strips that
                                // text.
                                cell.Text = e.Row.Cells[colMktSegIdx].Text.Trim() + " " + e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colSeriesIdx].Text.Trim();

                                // strLink is the label with every "&nbsp;" removed. It is used
                                // only to decide below whether this row is styled as a total row.
                                strLink = e.Row.Cells[i].Text.Trim().Replace("&nbsp;", "");
                   
                            }
                            else
                            {
                                // Without bHideScrip, the label goes into a new LinkButton added
                                // to the scrip cell. The total-row and tablet branches below can
                                // still replace it.
                                lnkSym = new LinkButton();
                                // COMBINED rows and tablet requests put the symbol first and the
                                // segment after it, with no series. All other rows use the
                                // segment, symbol, series order, as in the bHideScrip branch.
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    lnkSym.Text = e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colMktSegIdx].Text.Trim();
                                }
                                else if (IsTabletRequest == true)
                                {
                                    lnkSym.Text = e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colMktSegIdx].Text.Trim();


                                }
                                else
                                    lnkSym.Text = e.Row.Cells[colMktSegIdx].Text.Trim() + " " + e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colSeriesIdx].Text.Trim();
                                e.Row.Cells[i].Controls.Add(lnkSym);


                                // Example: a COMBINED row whose symbol cell holds "&nbsp;" gives
                                // link text "&nbsp; COMBINED". strLink then becomes " COMBINED",
                                // which trims to "COMBINED" and matches the total-row test below.
                                strLink = lnkSym.Text.Trim().Replace("&nbsp;", "");
                            }

                            // Rows whose label reduces to exactly COMBINED or SUBTOTAL are styled
                            // as total rows. A row with a real symbol, such as "ABC COMBINED",
                            // does not match and falls to the else branch.
                            if (strLink.Trim() == "COMBINED" || strLink.Trim() == "SUBTOTAL")
                            {
                                // Setting Text on a TableCell clears the cell's child controls.
                                // The LinkButton added above is therefore dropped, and the cell
                                // shows the cleaned label as plain text.
                                e.Row.Cells[i].Text = strLink;
                                string strISIN = e.Row.Cells[colISINIdx].Text;

                                for (int j = 0; j < e.Row.Cells.Count; j++)
                                {
                                    // The grdTotalRows class goes onto every cell in the row, not
                                    // only the scrip cell. The whole row is styled as a total.
                                    e.Row.Cells[j].Attributes.Add("class", "grdTotalRows");
                                }
                                e.Row.ToolTip = "";
                                e.Row.Style.Add("cursor", "hand");
                                e.Row.Style.Add("font-weight", "bold");
                                // onclick returns false, so a click on a total row triggers
                                // nothing on the client. The other rows get only a pointer cursor
                                // below.
                                e.Row.Attributes.Add("onclick", "javascript:return false;");
                            }
                            else
                            {
                                // On tablets, rows that are not totals get the same plain-text
                                // label and total-row styling. Any link added above is cleared by
                                // the Text assignment, as it is for total rows.
                                if (IsTabletRequest == true)
                                {
                                    e.Row.Cells[i].Text = strLink;
                                    
                                    string strISIN = e.Row.Cells[colISINIdx].Text;
                                    
                                    for (int j = 0; j < e.Row.Cells.Count; j++)
                                    {
                                        e.Row.Cells[j].Attributes.Add("class", "grdTotalRows");
                                    }
                                    e.Row.ToolTip = "";
                                    e.Row.Style.Add("cursor", "hand");
                                    e.Row.Style.Add("font-weight", "bold");
                                    e.Row.Attributes.Add("onclick", "javascript:return false;");
                                }

                                // This runs for every row that is not a total row, tablet rows
                                // included. Those tablet rows were also given the "hand" cursor
                                // just above under the same style key.
                                e.Row.Style.Add("cursor", "pointer");
                            }
                            // The width is set through grdRow, which here is the header row. So it
                            // is the header cell of the scrip column that receives 550 pixels,
                            // once for each data row bound.
                            grdRow.Cells[i].Width = Unit.Pixel(550);
                        }
                    }
                    #endregion
                    #region mobile
                    if (IsMobileRequest)//if ismobilerequest check is done for changing symbol link from modal window to pagination page
                    {
                        // On mobile the scrip label becomes a HyperLink to a details page instead
                        // of a LinkButton. The link is built at every position but is attached
                        // only when the position's header ID is 5001.
                        string strLink = "";
                        // COMBINED rows use the segment text alone as the label. Other rows use
                        // segment, symbol and series, the same order the web branch uses when
                        // bHideScrip is set.
                        if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                        {
                            strLink = e.Row.Cells[colMktSegIdx].Text.Trim();
                        }
                        else
                            strLink = e.Row.Cells[colMktSegIdx].Text.Trim() + " " + e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colSeriesIdx].Text.Trim();
                        strLink = strLink.Trim().Replace("&nbsp;", "");
                        // nMarketSeg turns the segment text into the number sent as the Exch
                        // parameter. NSE, BSE, MSE and NSEL each have a number. Any other text,
                        // COMBINED and DSE included, leaves it at 0.
                        int nMarketSeg = 0;
                        string strExcaptIcon = e.Row.Cells[colMktSegIdx].Text.Trim();
                        string strSymbol = e.Row.Cells[colSymbolIdx].Text.Trim();
                        string strISIN = e.Row.Cells[colISINIdx].Text.Trim();
                        if(strExcaptIcon == "NSE")
                        {
                            nMarketSeg = 1;
                        }
                        else if(strExcaptIcon == "BSE")
                        {
                            nMarketSeg = 8;
                        }
                        else if(strExcaptIcon == "MSE")
                        {
                            nMarketSeg = 512;
                        }
                        else if(strExcaptIcon == "NSEL")
                        {
                            nMarketSeg = 256;
                        }
                        
                        // COMBINED rows send an empty Sym parameter. Exch is also 0 for them,
                        // since no segment test above matched.
                        if (strExcaptIcon == "COMBINED")
                        {
                            strSymbol = "";
                        }
                            HyperLink hypCol = new HyperLink();
                            hypCol.Text = strLink;
                            // The symbol is HTML-decoded before URL encoding because grid cell
                            // text carries HTML entities. For example, "A&amp;B" becomes "A&B" and
                            // then "A%26B". ISIN is appended without encoding. Sel carries the
                            // selected index of cmbSellStock, which is -1 when nothing is
                            // selected.
                            hypCol.NavigateUrl = "~/LBS/StockViewDetailsM.aspx?Exch=" + nMarketSeg + "&Sym=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(strSymbol)) + "&ISIN=" + strISIN + "&Sel="+ cmbSellStock.SelectedIndex ;
                        if (grdRow.Cells[i].ID == "5001")//if cell ID is Symbol
                        {

                            // The link goes into the colScripNameIdx cell. The header pass sets
                            // colScripNameIdx to the position whose ID is 5001, so this is the
                            // same cell as position i here.
                            e.Row.Cells[colScripNameIdx].Controls.Add(hypCol);

                            // Mobile total rows only get the grdTotalRows class on every cell.
                            // Unlike the web branch, the link stays in place and no click handler
                            // or cursor style is set.
                            if (strLink.Trim() == "COMBINED" || strLink.Trim() == "SUBTOTAL")
                            {                                
                                for (int j = 0; j < e.Row.Cells.Count; j++)
                                {
                                    e.Row.Cells[j].Attributes.Add("class", "grdTotalRows");
                                }
                            }
                        }
                    }
                    #endregion                   
                    // Each formatting step has its own try with an empty catch. A value that fails
                    // to parse leaves that cell, and the running totals, as they were. The loop
                    // then carries on with the next step and the next cell.
                    try
                    {
                        if (grdRow.Cells[i].ID == GridColumns.ClsPr.ToString())
                        {
                            // Close price is shown with two decimals. If the text is not numeric,
                            // the exception also skips the alignment line, so that cell stays
                            // unformatted and left-aligned.
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }
                    try
                    {
                        // Token cells are only aligned right; their text is never reformatted
                        // here. An "&nbsp;" token is cleared later, in the row-ID step.
                        if (grdRow.Cells[i].ID == GridColumns.Token.ToString())
                        {
                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }
                    //DP holding details aggregate
                    try
                    {
                        // This step sets the pattern for most value columns below: format the text
                        // unless it reads "-NA-" or "NA", align it right, then parse the text
                        // again and add it to its total. The sum reads the cell after formatting,
                        // not the raw bound value.
                        if (grdRow.Cells[i].ID == "5003")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            // When isCombined is true, only rows whose segment cell reads COMBINED
                            // are summed. Example: rows NSE 100, BSE 50 and COMBINED 150 give a
                            // footer of 150 with isCombined. Without it the total is 300, since
                            // every row, the COMBINED one included, is added.
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbDPAvail2 = dbDPAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbDPAvail2 = dbDPAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // This column has no NA guard. A "-NA-" text throws on the first line, so
                        // the cell keeps its original text, gets no right alignment, and adds
                        // nothing to dbDPBlock2.
                        if (grdRow.Cells[i].ID == "5004")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbDPBlock2 = dbDPBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbDPBlock2 = dbDPBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                        try
                        {
                            // Same steps as the 5003 column, with the NA guard, for the DP free
                            // column. Its total lands in dbDPFree2, which the footer writes at
                            // colDPFreeIdx.
                            if (grdRow.Cells[i].ID == "5005")
                            {
                                if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                                {
                                    e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                }
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined)
                                {
                                    if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                        dbDPFree2 = dbDPFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else
                                {
                                    dbDPFree2 = dbDPFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5006")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                // Value columns use two decimals while quantity columns use none.
                                // The footer writes each total with the same number of places as
                                // its data cells.
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbDPValue2 = dbDPValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbDPValue2 = dbDPValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    //Recevables holding details aggregate
                    try
                    {
                        if (grdRow.Cells[i].ID == "5007")
                        {
                            // The receivables columns 5007 to 5010 follow the 5004 shape, with no
                            // NA guard. Any non-numeric text skips formatting, alignment and the
                            // total for that cell alike.
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbRecvAvail2 = dbRecvAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                    dbRecvAvail2 = dbRecvAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5008")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbRecvBlock2 = dbRecvBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbRecvBlock2 = dbRecvBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5009")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbRecvFree2 = dbRecvFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbRecvFree2 = dbRecvFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }

                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5010")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbRecvValue2 = dbRecvValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbRecvValue2 = dbRecvValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }

                        }
                    }
                    catch { }
                    //Today holding details aggregate
                    try
                    {
                        // The today columns 5011 to 5014 also lack the NA guard. Their totals go
                        // into the dbToday...2 fields and are written at the colToday...Idx
                        // positions in the footer.
                        if (grdRow.Cells[i].ID == "5011")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTodayAvail2 = dbTodayAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTodayAvail2 = dbTodayAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5012")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTodayBlock2 = dbTodayBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTodayBlock2 = dbTodayBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5013")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTodayFree2 = dbTodayFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTodayFree2 = dbTodayFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5014")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTodayValue2 = dbTodayValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTodayValue2 = dbTodayValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    //Total holding details aggregate
                    try
                    {
                        // The total columns 5015 to 5018 are summed like the others. Their footer
                        // figures are sums of what each row shows; they are not rebuilt from the
                        // DP, receivables and today totals.
                        if (grdRow.Cells[i].ID == "5015")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTotalAvail2 = dbTotalAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTotalAvail2 = dbTotalAvail2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5016")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTotalBlock2 = dbTotalBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTotalBlock2 = dbTotalBlock2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5017")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTotalFree2 = dbTotalFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTotalFree2 = dbTotalFree2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5018")
                        {
                            e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTotalValue2 = dbTotalValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTotalValue2 = dbTotalValue2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    //DP Collateral Details aggregate
                    try
                    {
                        // From here the DP collateral columns have the NA guard again. An NA cell
                        // is still aligned right, but it adds nothing to its total.
                        if (grdRow.Cells[i].ID == "5019")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbDPCollateralQty2 = dbDPCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbDPCollateralQty2 = dbDPCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // Collateral price is formatted and aligned but never summed. The footer
                        // shows (ALL) at this position instead of a figure.
                        if (grdRow.Cells[i].ID == "5020")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }
                    try
                    {
                        // The DP haircut percent is handled like collateral price: formatted,
                        // aligned, not summed. The footer writes (ALL) at
                        // colDPCollteralHairCutPercIdx.
                        if (grdRow.Cells[i].ID == "5021")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }
                    try
                    {
                        // Each summed column keeps its own field. If the cells of a column never
                        // parse, that field gains nothing during this binding.
                        if (grdRow.Cells[i].ID == "5022")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbDPSecurityCollateral2 = dbDPSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbDPSecurityCollateral2 = dbDPSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // Credit for sale is summed with two decimals. With isCombined set, only
                        // the COMBINED row's figure reaches dbCreditForSale2.
                        if (grdRow.Cells[i].ID == "5023")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbCreditForSale2 = dbCreditForSale2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbCreditForSale2 = dbCreditForSale2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    //SAR Collateral Details
                    try
                    {
                        // SAR collateral quantity is summed as a whole number, and SAR security
                        // collateral just below as a two-decimal value. Both follow the isCombined
                        // rule.
                        if (grdRow.Cells[i].ID == "5024")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbSARCollateralQty2 = dbSARCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbSARCollateralQty2 = dbSARCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5025")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbSARSecurityCollateral2 = dbSARSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbSARSecurityCollateral2 = dbSARSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    //DP Total Holding And Collateral
                    try
                    {
                        // The total security collateral column is summed from its own row values;
                        // it is not rebuilt from the DP and SAR totals.
                        if (grdRow.Cells[i].ID == "5026")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }

                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTotalSecurityCollateral2 = dbTotalSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);

                            }
                            else
                            {
                                dbTotalSecurityCollateral2 = dbTotalSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // The pool columns 5030 to 5033 repeat the guarded pattern. Free with pool
                        // (5032) is written in the footer together with the other free columns.
                        if (grdRow.Cells[i].ID == "5030")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }


                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbAvailableWithPool2 = dbAvailableWithPool2 + Convert.ToDouble(e.Row.Cells[i].Text);

                            }
                            else
                            {

                                dbAvailableWithPool2 = dbAvailableWithPool2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        if (grdRow.Cells[i].ID == "5031")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }


                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbBlockedWithPool2 = dbBlockedWithPool2 + Convert.ToDouble(e.Row.Cells[i].Text);

                            }
                            else
                            {
                                dbBlockedWithPool2 = dbBlockedWithPool2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }

                    try
                    {
                        if (grdRow.Cells[i].ID == "5032")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }

                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbFreeWithPOOL2 = dbFreeWithPOOL2 + Convert.ToDouble(e.Row.Cells[i].Text);

                            }
                            else
                            {
                                dbFreeWithPOOL2 = dbFreeWithPOOL2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }

                    try
                    {
                        if (grdRow.Cells[i].ID == "5033")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }

                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbValueWithPool2 = dbValueWithPool2 + Convert.ToDouble(e.Row.Cells[i].Text);

                            }
                            else
                            {
                                dbValueWithPool2 = dbValueWithPool2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }


                    try
                    {
                        // Pool collateral quantity and pool security collateral, just below,
                        // follow the same guarded pattern. Their totals go to colPoolCollateralQty
                        // and colPoolSecurityCollateral.
                        if (grdRow.Cells[i].ID == "5034")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }

                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbPoolCollateralQty2 = dbPoolCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);

                            }
                            else
                            {
                                dbPoolCollateralQty2 = dbPoolCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }


                    try
                    {
                        if (grdRow.Cells[i].ID == "5035")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }

                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbPoolSecurityCollateral2 = dbPoolSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);

                            }
                            else
                            {
                                dbPoolSecurityCollateral2 = dbPoolSecurityCollateral2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }

                    
                       
                    
                   
                    
                    try
                    {
                        // The pool, SAR and CFS haircut percents (5036, 5037, 5038) are formatted
                        // and aligned but not summed. The footer writes (ALL) at each of their
                        // positions.
                        if (grdRow.Cells[i].ID == "5036")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }

                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }

                    try
                    {
                        if (grdRow.Cells[i].ID == "5037")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                            }

                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }


                        try
                        {
                            if (grdRow.Cells[i].ID == "5038")
                            {
                                if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                                {
                                    e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                }
                                e.Row.Cells[i].Style.Add("text-align", "right");
                            }
                        }
                        catch { }

                    

                    try
                    {
                        // Short sell quantity is summed as a whole number under the same
                        // isCombined rule. Its total is written at colShortSellQty.
                        if (grdRow.Cells[i].ID == "5039")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbShortSellQty2 = dbShortSellQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbShortSellQty2 = dbShortSellQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }


                    try
                    {
                        // Pool plus SAR holding and total collateral quantity, just below, are
                        // whole-number sums. Each has its own total field.
                        if (grdRow.Cells[i].ID == "5041")
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbPoolSARHolding2 = dbPoolSARHolding2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbPoolSARHolding2 = dbPoolSARHolding2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }

                    try
                    {
                        if (grdRow.Cells[i].ID == "5042") 
                        {
                            if (e.Row.Cells[i].Text != "-NA-" && e.Row.Cells[i].Text != "NA")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                            }
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            if (isCombined)
                            {
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    dbTotalCollateralQty2 = dbTotalCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                            else
                            {
                                dbTotalCollateralQty2 = dbTotalCollateralQty2 + Convert.ToDouble(e.Row.Cells[i].Text);
                            }
                        }
                    }
                    catch { }


                    try
                    {
                        // Columns 5043 to 5046 are overwritten with "NA" on every data row,
                        // whatever value was bound. All but 5044 are also aligned right.
                        if (grdRow.Cells[i].ID == "5043")
                        {
                            e.Row.Cells[i].Text = "NA";
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            
                        }
                    }
                    catch { }

                    try
                    {
                        if (grdRow.Cells[i].ID == "5044")
                        {
                            e.Row.Cells[i].Text = "NA";
                        }
                    }
                    catch { }

                    try
                    {
                        if (grdRow.Cells[i].ID == "5045")
                        {
                            e.Row.Cells[i].Text = "NA";
                            
                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }

                    try
                    {
                        if (grdRow.Cells[i].ID == "5046")
                        {
                            e.Row.Cells[i].Text = "NA";

                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    catch { }
                    // Applies the header's hide rules to each data cell, matching the header text
                    // at the same position. The same columns are therefore hidden in every row.
                    if (!IsMobileRequest)
                    {
                        // This styles grdRow, the header row, not the data row being bound.
                        grdRow.Cells[i].Style.Add("white-space", "wrap");
                        if (grdRow.Cells[i].Text == strHidExchange
                          || grdRow.Cells[i].Text == "nSellOfToday"
                          || grdRow.Cells[i].Text == "nSellOfReceivables"
                          || grdRow.Cells[i].Text == "nSellOfDemat"
                          || grdRow.Cells[i].Text == "nSellOfPOOL"
                          || grdRow.Cells[i].Text == strHidToken
                          || grdRow.Cells[i].Text == strHidSeries
                          || grdRow.Cells[i].Text == strHidSymbol
                          || grdRow.Cells[i].Text == strHidISIN
                          || grdRow.Cells[i].Text == strHidLTP
                          || grdRow.Cells[i].Text == strHidDPAvail
                          || grdRow.Cells[i].Text == strHidDPBlock
                          || grdRow.Cells[i].Text == strHidDPFree
                          || grdRow.Cells[i].Text == strHidDPValue
                          || grdRow.Cells[i].Text == strHidRecvAvail
                          || grdRow.Cells[i].Text == strHidRecvBlock
                          || grdRow.Cells[i].Text == strHidRecvFree
                          || grdRow.Cells[i].Text == strHidRecvValue
                          || grdRow.Cells[i].Text == strHidTodayAvail
                          || grdRow.Cells[i].Text == strHidTodayBlock
                          || grdRow.Cells[i].Text == strHidTodayFree
                          || grdRow.Cells[i].Text == strHidTodayValue
                          || grdRow.Cells[i].Text == strHidTotalAvail
                          || grdRow.Cells[i].Text == strHidTotalBlock
                          || grdRow.Cells[i].Text == strHidTotalFree
                          || grdRow.Cells[i].Text == strHidTotalValue
                          || grdRow.Cells[i].Text == strHidDPCollateralQty
                          || grdRow.Cells[i].Text == strHidColltarealPrice
                          || grdRow.Cells[i].Text == strHidDPCollateralHairCutPerc
                          || grdRow.Cells[i].Text == strHidSecurityCollateral
                          || grdRow.Cells[i].Text == strHidCreditForSale
                          || grdRow.Cells[i].Text == strHidSARCollateralQty
                          || grdRow.Cells[i].Text == strHidSARSecurityCollateral
                          || grdRow.Cells[i].Text == strHidTotalSecCollateral
                          || grdRow.Cells[i].Text == strHidAvPool
                          || grdRow.Cells[i].Text == strHidBlPool
                          || grdRow.Cells[i].Text == strHidFreePool
                          || grdRow.Cells[i].Text == strHidValuePool
                          || grdRow.Cells[i].Text == strHidPoolCollateralQty
                          || grdRow.Cells[i].Text == strHidPoolSecurityCollateral
                          || grdRow.Cells[i].Text == strHidPoolCollHairCutPerc
                          || grdRow.Cells[i].Text == strHidSARCollHairCutPerc
                          || grdRow.Cells[i].Text == strHidCFSHairCutPerc
                          || grdRow.Cells[i].Text == strHidShortSellQty
                          || grdRow.Cells[i].Text == strHidPoolSARHolding
                          || grdRow.Cells[i].Text == strHidTotalCollateralQty
                          || grdRow.Cells[i].Text == strHidBuyAvgPrice
                          || grdRow.Cells[i].Text == strHidIndicator
                          || grdRow.Cells[i].Text == strHidCurrentValue
                          || grdRow.Cells[i].Text == strHidMTMValue
                          || grdRow.Cells[i].Text == strHidDPPLEDGEDQTY
                          || grdRow.Cells[i].Text == strHidDPPLEDGEDCOLLATERAL
                          || grdRow.Cells[i].Text == strHidPOOLPLEDGEDCOLLATERAL
                          || grdRow.Cells[i].Text == strHidPOOLPLEDGEDQTY)
                        {
                            e.Row.Cells[i].Style.Add("display", "none");

                            //code to hide
                            if (bHideScrip)
                            {
                                e.Row.Cells[i].Visible = false;
                            }
                        }
                    }
                    else
                    {
                        // Mobile data rows use the longer caption list, with display:none only.
                        // The cells stay in the markup.
                        if (grdRow.Cells[i].Text == strHidExchange
                        || grdRow.Cells[i].Text == "ClosePrice"
                        || grdRow.Cells[i].Text == "nSellOfToday"
                        || grdRow.Cells[i].Text == "nSellOfReceivables"
                        || grdRow.Cells[i].Text == "nSellOfDemat"
                        || grdRow.Cells[i].Text == "nSellOfPOOL"
                        || grdRow.Cells[i].Text == strHidToken
                        || grdRow.Cells[i].Text == strHidSeries
                        || grdRow.Cells[i].Text == strHidSymbol
                        || grdRow.Cells[i].Text == strHidISIN
                        || grdRow.Cells[i].Text == "ISIN"
                        || grdRow.Cells[i].Text == strHidLTP
                        || grdRow.Cells[i].Text == "LTP"
                        || grdRow.Cells[i].Text == strHidDPAvail
                        || grdRow.Cells[i].Text == "DP Avail"
                        || grdRow.Cells[i].Text == strHidDPBlock
                        || grdRow.Cells[i].Text == "DP Block"
                        || grdRow.Cells[i].Text == strHidDPFree
                        || grdRow.Cells[i].Text == "DP Free"
                        || grdRow.Cells[i].Text == strHidDPValue
                        || grdRow.Cells[i].Text == "DP Value"
                        || grdRow.Cells[i].Text == strHidRecvAvail
                        || grdRow.Cells[i].Text == "Recv Avail"
                        || grdRow.Cells[i].Text == strHidRecvBlock
                        || grdRow.Cells[i].Text == "Recv Block"
                        || grdRow.Cells[i].Text == strHidRecvFree
                        || grdRow.Cells[i].Text == "Recv Free"
                        || grdRow.Cells[i].Text == strHidRecvValue
                        || grdRow.Cells[i].Text == "Recv Value"
                        || grdRow.Cells[i].Text == strHidTodayAvail
                        || grdRow.Cells[i].Text == "Today Avail"
                        || grdRow.Cells[i].Text == strHidTodayBlock
                        || grdRow.Cells[i].Text == "Today Block"
                        || grdRow.Cells[i].Text == strHidTodayFree
                        || grdRow.Cells[i].Text == "Today Free"
                        || grdRow.Cells[i].Text == strHidTodayValue
                        || grdRow.Cells[i].Text == "Today Value"
                        || grdRow.Cells[i].Text == "Close Prc"
                        || grdRow.Cells[i].Text == strHidTotalValue
                        || grdRow.Cells[i].Text == "Total Value"
                        || grdRow.Cells[i].Text == strHidDPCollateralQty
                        || grdRow.Cells[i].Text == "DP Collateral Qty"
                        || grdRow.Cells[i].Text == strHidColltarealPrice
                        || grdRow.Cells[i].Text == "Collateral Price"
                        || grdRow.Cells[i].Text == strHidDPCollateralHairCutPerc
                        || grdRow.Cells[i].Text == "DP Collateral HairCut %"
                        || grdRow.Cells[i].Text == strHidSecurityCollateral
                        || grdRow.Cells[i].Text == "DP Security Collateral"
                        || grdRow.Cells[i].Text == strHidCreditForSale
                        || grdRow.Cells[i].Text == "Credit For Sale"
                        || grdRow.Cells[i].Text == strHidSARCollateralQty
                        || grdRow.Cells[i].Text == "SAR Collateral Qty"
                        || grdRow.Cells[i].Text == strHidSARSecurityCollateral
                        || grdRow.Cells[i].Text == "SAR Security Collateral"
                        || grdRow.Cells[i].Text == strHidTotalSecCollateral
                        || grdRow.Cells[i].Text == "Total Security Collateral"
                        || grdRow.Cells[i].Text == strHidAvPool
                        || grdRow.Cells[i].Text == "Available with POOL"
                        || grdRow.Cells[i].Text == strHidBlPool
                        || grdRow.Cells[i].Text == "Blocked with POOL"
                        || grdRow.Cells[i].Text == strHidFreePool
                        || grdRow.Cells[i].Text == "Free with POOL"
                        || grdRow.Cells[i].Text == strHidValuePool
                        || grdRow.Cells[i].Text == "Value with POOL"
                        || grdRow.Cells[i].Text == strHidPoolCollateralQty
                        || grdRow.Cells[i].Text == "POOL Collateral Qty"
                        || grdRow.Cells[i].Text == strHidPoolSecurityCollateral
                        || grdRow.Cells[i].Text == "POOL Security Collateral"
                        || grdRow.Cells[i].Text == strHidPoolCollHairCutPerc
                        || grdRow.Cells[i].Text == "POOL Collateral Haircut %"
                        || grdRow.Cells[i].Text == strHidSARCollHairCutPerc
                        || grdRow.Cells[i].Text == "SAR Collateral Haircut %"
                        || grdRow.Cells[i].Text == strHidCFSHairCutPerc
                        || grdRow.Cells[i].Text == "CFS Haircut %"
                        || grdRow.Cells[i].Text == strHidShortSellQty
                        || grdRow.Cells[i].Text == "Short Sell Qty"
                        || grdRow.Cells[i].Text == strHidPoolSARHolding
                        || grdRow.Cells[i].Text == "Pool + SAR Holding"
                        || grdRow.Cells[i].Text == strHidTotalCollateralQty
                        || grdRow.Cells[i].Text == "Total Collateral Qty"
                        || grdRow.Cells[i].Text == strHidBuyAvgPrice
                        || grdRow.Cells[i].Text == "Buy Avg Price"
                        || grdRow.Cells[i].Text == strHidIndicator
                        || grdRow.Cells[i].Text == "Indicator"
                        || grdRow.Cells[i].Text == strHidCurrentValue
                        || grdRow.Cells[i].Text == "Market Value (DP + Pool + SAR)"
                        || grdRow.Cells[i].Text == strHidMTMValue
                        || grdRow.Cells[i].Text == "Gain / Loss")
                        {
                            e.Row.Cells[i].Style.Add("display", "none");

                        }
                    }
                }
                // Non-mobile data rows get an ID built from the token and a segment code. Mobile
                // rows keep whatever ID they already have.
                if (!IsMobileRequest)
                {
                    // The segment text is matched case-sensitively after Trim. Each match stores
                    // the integer value of the matching SegmentORExchangeType member as a string.
                    if (e.Row.Cells[colMktSegIdx].Text.ToString().Trim() == "NSE")
                    {
                        MktSegment = ((int)SegmentORExchangeType.NSE).ToString();
                    }
                    if (e.Row.Cells[colMktSegIdx].Text.ToString().Trim() == "BSE")
                    {
                        MktSegment = ((int)SegmentORExchangeType.BSE).ToString();
                    }
                    if (e.Row.Cells[colMktSegIdx].Text.ToString().Trim() == "MSE")
                    {
                        MktSegment = ((int)SegmentORExchangeType.MSE).ToString();
                    }
                    if (e.Row.Cells[colMktSegIdx].Text.ToString().Trim() == "DSE")
                    {
                        MktSegment = ((int)SegmentORExchangeType.DSE).ToString();
                    }
                    if (e.Row.Cells[colMktSegIdx].Text.ToString().Trim() == "NSEL")
                    {
                        MktSegment = ((int)SegmentORExchangeType.NSEL).ToString();
                    }
                    // A token cell holding only "&nbsp;" is emptied. This changes the cell as
                    // rendered as well as the ID built next.
                    if (e.Row.Cells[colTokenIdx].Text.ToString().Trim() == null || e.Row.Cells[colTokenIdx].Text.ToString().Trim() == "&nbsp;")
                    {
                        e.Row.Cells[colTokenIdx].Text = string.Empty;
                    }
                    // Example: token "123" on an NSE row gives "|123|" followed by the NSE
                    // member's integer value. A COMBINED row with an emptied token gives "||".
                    e.Row.ID = "|" + e.Row.Cells[colTokenIdx].Text.ToString().Trim() + "|" + MktSegment;
                }
            }
            // Footer: it is bound after the data rows, so by now the db...2 fields hold the sums
            // gathered above. The footer writes them at the positions recorded in the header pass.
            if (e.Row.RowType == DataControlRowType.Footer)
            {
                // Quantities are written with no decimals and values with two, matching how the
                // data cells were formatted.
                e.Row.Cells[colTodayFreeIdx].Text = CommonMethods.FormatNumber(dbTodayFree2, 0);
                e.Row.Cells[colRecvFreeIdx].Text = CommonMethods.FormatNumber(dbRecvFree2, 0);
                e.Row.Cells[colFreePool].Text = CommonMethods.FormatNumber(dbFreeWithPOOL2, 0);
               
                e.Row.Cells[colDPFreeIdx].Text = CommonMethods.FormatNumber(dbDPFree2, 0);
                // The scrip and ISIN cells show (ALL). So do the price and haircut columns, which
                // have no sum to show.
                e.Row.Cells[colScripNameIdx].Text = "(ALL)";
                e.Row.Cells[colISINIdx].Text = "(ALL)";
                //DP holding details aggregate
                e.Row.Cells[colDPAvailIdx].Text = CommonMethods.FormatNumber(dbDPAvail2, 0);
                // The DP, receivables and today groups each get their block total here. Their free
                // totals were written at the top of this footer block.
                e.Row.Cells[colDPBlockIdx].Text = CommonMethods.FormatNumber(dbDPBlock2, 0);
                e.Row.Cells[colDPValueIdx].Text = CommonMethods.FormatNumber(dbDPValue2, 2);
                //Receivables holding details aggregate
                e.Row.Cells[colRecvAvailIdx].Text = CommonMethods.FormatNumber(dbRecvAvail2, 0);
                e.Row.Cells[colRecvBlockIdx].Text = CommonMethods.FormatNumber(dbRecvBlock2, 0);
                e.Row.Cells[colRecvValueIdx].Text = CommonMethods.FormatNumber(dbRecvValue2, 2);
                //Today holding details aggregate
                e.Row.Cells[colTodayAvailIdx].Text = CommonMethods.FormatNumber(dbTodayAvail2, 0);
                e.Row.Cells[colTodayBlockIdx].Text = CommonMethods.FormatNumber(dbTodayBlock2, 0);
                e.Row.Cells[colTodayValueIdx].Text = CommonMethods.FormatNumber(dbTodayValue2, 2);
                //Total holding details aggregate
                e.Row.Cells[colCFSHairCutPerc].Text = "(ALL)";
                // The four total columns show the sums of their own cells, gathered in the 5015 to
                // 5018 steps of the data pass.
                e.Row.Cells[colTotalAvailIdx].Text = CommonMethods.FormatNumber(dbTotalAvail2, 0);
                e.Row.Cells[colTotalBlockIdx].Text = CommonMethods.FormatNumber(dbTotalBlock2, 0);
                e.Row.Cells[colTotalFreeIdx].Text = CommonMethods.FormatNumber(dbTotalFree2, 0);
                e.Row.Cells[colTotalValueIdx].Text = CommonMethods.FormatNumber(dbTotalValue2, 2);
                //DP Collateral Details aggregate
                e.Row.Cells[colDPCollateralQtyIdx].Text = CommonMethods.FormatNumber(dbDPCollateralQty2, 0);
                // Collateral price and DP haircut percent are per-row rates with no sum. They show
                // (ALL) like the scrip and ISIN cells.
                e.Row.Cells[colCollateralPriceIdx].Text = "(ALL)";
                e.Row.Cells[colDPCollteralHairCutPercIdx].Text = "(ALL)";
                e.Row.Cells[colSecurityCollteralIdx].Text = CommonMethods.FormatNumber(dbDPSecurityCollateral2, 2);
                e.Row.Cells[colCrediForSaleidx].Text = CommonMethods.FormatNumber(dbCreditForSale2, 2);
                //SAR Collateral Details
                e.Row.Cells[colSARCollateralQty].Text = CommonMethods.FormatNumber(dbSARCollateralQty2, 0);
                e.Row.Cells[colSARSecurityCollateralIdx].Text = CommonMethods.FormatNumber(dbSARSecurityCollateral2, 2);
                //DP Total Holding And Collateral
                e.Row.Cells[colTotalSecurityCollateralIdx].Text = CommonMethods.FormatNumber(dbTotalSecurityCollateral2, 2);

                // Pool available, blocked and value totals. Free with pool was written at the
                // start of the footer block.
                e.Row.Cells[colAvPool].Text = CommonMethods.FormatNumber(dbAvailableWithPool2, 0);
                e.Row.Cells[colBlPool].Text = CommonMethods.FormatNumber(dbBlockedWithPool2, 0);
                e.Row.Cells[colValuePool].Text = CommonMethods.FormatNumber(dbValueWithPool2, 2);


                // The pool collateral totals come from the 5034 and 5035 steps. Their NA cells
                // added nothing.
                e.Row.Cells[colPoolCollateralQty].Text = CommonMethods.FormatNumber(dbPoolCollateralQty2, 0);
                e.Row.Cells[colPoolSecurityCollateral].Text = CommonMethods.FormatNumber(dbPoolSecurityCollateral2, 2);
                
                // The pool and SAR haircut percents show (ALL) here. The CFS haircut percent was
                // set to (ALL) earlier in this block.
                e.Row.Cells[colPoolCollHairCutPerc].Text = "(ALL)";
                e.Row.Cells[colSARCollHairCutPerc].Text = "(ALL)";
                

                // Short sell, pool plus SAR holding and total collateral quantities are written as
                // whole numbers.
                e.Row.Cells[colShortSellQty].Text = CommonMethods.FormatNumber(dbShortSellQty2, 0);
                e.Row.Cells[colPoolSARHolding].Text = CommonMethods.FormatNumber(dbPoolSARHolding2, 0);
                e.Row.Cells[colTotalCollateralQty].Text = CommonMethods.FormatNumber(dbTotalCollateralQty2, 0);
                
                // The colCurrentValue and colMTMValue positions show NA in the footer, just as in
                // every data row.
                e.Row.Cells[colCurrentValue].Text = "NA";
                e.Row.Cells[colMTMValue].Text = "NA";
                // Every footer cell except the scrip name and ISIN cells is aligned right,
                // including the (ALL) cells in the price and haircut columns.
                for (int i = 0; i < grdRow.Cells.Count; i++)
                {
                    if (i != colScripNameIdx && i != colISINIdx)
                    {
                        e.Row.Cells[i].Style.Add("text-align", "right");
                    }
                }
                #region
                // Repeats the hide pass for the footer, so its cells line up with the header and
                // data rows in both the web and mobile layouts.
                for (int i = 0; i < grdRow.Cells.Count; i++)
                {
                    if (!IsMobileRequest)
                    {
                        // As in the data pass, this restyles the header row through grdRow, not
                        // the footer row.
                        grdRow.Cells[i].Style.Add("white-space", "wrap");
                        if (grdRow.Cells[i].Text == strHidExchange
                          || grdRow.Cells[i].Text == "nSellOfToday"
                          || grdRow.Cells[i].Text == "nSellOfReceivables"
                          || grdRow.Cells[i].Text == "nSellOfDemat"
                          || grdRow.Cells[i].Text == "nSellOfPOOL"
                          || grdRow.Cells[i].Text == strHidToken
                          || grdRow.Cells[i].Text == strHidSeries
                          || grdRow.Cells[i].Text == strHidSymbol
                          || grdRow.Cells[i].Text == strHidISIN
                          || grdRow.Cells[i].Text == strHidLTP
                          || grdRow.Cells[i].Text == strHidDPAvail
                          || grdRow.Cells[i].Text == strHidDPBlock
                          || grdRow.Cells[i].Text == strHidDPFree
                          || grdRow.Cells[i].Text == strHidDPValue
                          || grdRow.Cells[i].Text == strHidRecvAvail
                          || grdRow.Cells[i].Text == strHidRecvBlock
                          || grdRow.Cells[i].Text == strHidRecvFree
                          || grdRow.Cells[i].Text == strHidRecvValue
                          || grdRow.Cells[i].Text == strHidTodayAvail
                          || grdRow.Cells[i].Text == strHidTodayBlock
                          || grdRow.Cells[i].Text == strHidTodayFree
                          || grdRow.Cells[i].Text == strHidTodayValue
                          || grdRow.Cells[i].Text == strHidTotalAvail
                          || grdRow.Cells[i].Text == strHidTotalBlock
                          || grdRow.Cells[i].Text == strHidTotalFree
                          || grdRow.Cells[i].Text == strHidTotalValue
                          || grdRow.Cells[i].Text == strHidDPCollateralQty
                          || grdRow.Cells[i].Text == strHidColltarealPrice
                          || grdRow.Cells[i].Text == strHidDPCollateralHairCutPerc
                          || grdRow.Cells[i].Text == strHidSecurityCollateral
                          || grdRow.Cells[i].Text == strHidCreditForSale
                          || grdRow.Cells[i].Text == strHidSARCollateralQty
                          || grdRow.Cells[i].Text == strHidSARSecurityCollateral
                          || grdRow.Cells[i].Text == strHidTotalSecCollateral
                          || grdRow.Cells[i].Text == strHidAvPool
                          || grdRow.Cells[i].Text == strHidBlPool
                          || grdRow.Cells[i].Text == strHidFreePool
                          || grdRow.Cells[i].Text == strHidValuePool
                          || grdRow.Cells[i].Text == strHidPoolCollateralQty
                          || grdRow.Cells[i].Text == strHidPoolSecurityCollateral
                          || grdRow.Cells[i].Text == strHidPoolCollHairCutPerc
                          || grdRow.Cells[i].Text == strHidSARCollHairCutPerc
                          || grdRow.Cells[i].Text == strHidCFSHairCutPerc
                          || grdRow.Cells[i].Text == strHidShortSellQty
                          || grdRow.Cells[i].Text == strHidPoolSARHolding
                          || grdRow.Cells[i].Text == strHidTotalCollateralQty
                          || grdRow.Cells[i].Text == strHidBuyAvgPrice
                          || grdRow.Cells[i].Text == strHidIndicator
                          || grdRow.Cells[i].Text == strHidCurrentValue
                          || grdRow.Cells[i].Text == strHidMTMValue
                          || grdRow.Cells[i].Text == strHidDPPLEDGEDQTY
                          || grdRow.Cells[i].Text == strHidDPPLEDGEDCOLLATERAL
                          || grdRow.Cells[i].Text == strHidPOOLPLEDGEDCOLLATERAL
                          || grdRow.Cells[i].Text == strHidPOOLPLEDGEDQTY)
                        {
                            e.Row.Cells[i].Style.Add("display", "none");

                            //code to hide
                            if (bHideScrip)
                            {
                                e.Row.Cells[i].Visible = false;
                            }
                        }
                    }
                    else
                    {
                        // The mobile list for the footer also matches the literal text "5045",
                        // along with the captions used in the header and data passes.
                        if (grdRow.Cells[i].Text == strHidExchange
                        || grdRow.Cells[i].Text == "ClosePrice"
                        || grdRow.Cells[i].Text == "nSellOfToday"
                        || grdRow.Cells[i].Text == "nSellOfReceivables"
                        || grdRow.Cells[i].Text == "nSellOfDemat"
                        || grdRow.Cells[i].Text == "nSellOfPOOL"
                        || grdRow.Cells[i].Text == strHidToken
                        || grdRow.Cells[i].Text == strHidSeries
                        || grdRow.Cells[i].Text == strHidSymbol
                        || grdRow.Cells[i].Text == strHidISIN
                        || grdRow.Cells[i].Text == "ISIN"
                        || grdRow.Cells[i].Text == strHidLTP
                        || grdRow.Cells[i].Text == "LTP"
                        || grdRow.Cells[i].Text == strHidDPAvail
                        || grdRow.Cells[i].Text == "DP Avail"
                        || grdRow.Cells[i].Text == strHidDPBlock
                        || grdRow.Cells[i].Text == "DP Block"
                        || grdRow.Cells[i].Text == strHidDPFree
                        || grdRow.Cells[i].Text == "DP Free"
                        || grdRow.Cells[i].Text == strHidDPValue
                        || grdRow.Cells[i].Text == "DP Value"
                        || grdRow.Cells[i].Text == strHidRecvAvail
                        || grdRow.Cells[i].Text == "Recv Avail"
                        || grdRow.Cells[i].Text == strHidRecvBlock
                        || grdRow.Cells[i].Text == "Recv Block"
                        || grdRow.Cells[i].Text == strHidRecvFree
                        || grdRow.Cells[i].Text == "Recv Free"
                        || grdRow.Cells[i].Text == strHidRecvValue
                        || grdRow.Cells[i].Text == "Recv Value"
                        || grdRow.Cells[i].Text == strHidTodayAvail
                        || grdRow.Cells[i].Text == "Today Avail"
                        || grdRow.Cells[i].Text == strHidTodayBlock
                        || grdRow.Cells[i].Text == "Today Block"
                        || grdRow.Cells[i].Text == strHidTodayFree
                        || grdRow.Cells[i].Text == "Today Free"
                        || grdRow.Cells[i].Text == strHidTodayValue
                        || grdRow.Cells[i].Text == "Today Value"
                        || grdRow.Cells[i].Text == "Close Prc"
                        || grdRow.Cells[i].Text == strHidTotalValue
                        || grdRow.Cells[i].Text == "Total Value"
                        || grdRow.Cells[i].Text == strHidDPCollateralQty
                        || grdRow.Cells[i].Text == "DP Collateral Qty"
                        || grdRow.Cells[i].Text == strHidColltarealPrice
                        || grdRow.Cells[i].Text == "Collateral Price"
                        || grdRow.Cells[i].Text == strHidDPCollateralHairCutPerc
                        || grdRow.Cells[i].Text == "DP Collateral HairCut %"
                        || grdRow.Cells[i].Text == strHidSecurityCollateral
                        || grdRow.Cells[i].Text == "DP Security Collateral"
                        || grdRow.Cells[i].Text == strHidCreditForSale
                        || grdRow.Cells[i].Text == "Credit For Sale"
                        || grdRow.Cells[i].Text == strHidSARCollateralQty
                        || grdRow.Cells[i].Text == "SAR Collateral Qty"
                        || grdRow.Cells[i].Text == strHidSARSecurityCollateral
                        || grdRow.Cells[i].Text == "SAR Security Collateral"
                        || grdRow.Cells[i].Text == strHidTotalSecCollateral
                        || grdRow.Cells[i].Text == "Total Security Collateral"
                        || grdRow.Cells[i].Text == strHidAvPool
                        || grdRow.Cells[i].Text == "Available with POOL"
                        || grdRow.Cells[i].Text == strHidBlPool
                        || grdRow.Cells[i].Text == "Blocked with POOL"
                        || grdRow.Cells[i].Text == strHidFreePool
                        || grdRow.Cells[i].Text == "Free with POOL"
                        || grdRow.Cells[i].Text == strHidValuePool
                        || grdRow.Cells[i].Text == "Value with POOL"
                        || grdRow.Cells[i].Text == strHidPoolCollateralQty
                        || grdRow.Cells[i].Text == "POOL Collateral Qty"
                        || grdRow.Cells[i].Text == strHidPoolSecurityCollateral
                        || grdRow.Cells[i].Text == "POOL Security Collateral"
                        || grdRow.Cells[i].Text == strHidPoolCollHairCutPerc
                        || grdRow.Cells[i].Text == "POOL Collateral Haircut %"
                        || grdRow.Cells[i].Text == strHidSARCollHairCutPerc
                        || grdRow.Cells[i].Text == "SAR Collateral Haircut %"
                        || grdRow.Cells[i].Text == strHidCFSHairCutPerc
                        || grdRow.Cells[i].Text == "CFS Haircut %"
                        || grdRow.Cells[i].Text == strHidShortSellQty
                        || grdRow.Cells[i].Text == "Short Sell Qty"
                        || grdRow.Cells[i].Text == strHidPoolSARHolding
                        || grdRow.Cells[i].Text == "Pool + SAR Holding"
                        || grdRow.Cells[i].Text == strHidTotalCollateralQty
                        || grdRow.Cells[i].Text == "Total Collateral Qty"
                        || grdRow.Cells[i].Text == strHidBuyAvgPrice
                        || grdRow.Cells[i].Text == "Buy Avg Price"
                        || grdRow.Cells[i].Text == strHidIndicator
                        || grdRow.Cells[i].Text == "Indicator"
                        || grdRow.Cells[i].Text == strHidCurrentValue
                        || grdRow.Cells[i].Text == "5045"
                        || grdRow.Cells[i].Text == strHidMTMValue
                        || grdRow.Cells[i].Text == "Gain / Loss")
                        {
                            e.Row.Cells[i].Style.Add("display", "none");

                        }
                    }
                }
                #endregion
            }
        }
        catch (Exception e1)
        {
            // Logs the exception with the page and handler names given here and the configured
            // stack-trace setting. Nothing is rethrown, so the page still renders, with this row
            // possibly only partly formatted.
            ErrorLog.WriteLog("StockView.aspx", "FTReportGridUC3_gvRowEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, e1);
        }

    }
}
