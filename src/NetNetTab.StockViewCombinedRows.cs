    /*
     * Formats the stock-view grid one row at a time as the grid raises its row event. The header
     * pass stores the header row in grdRow and records the column index of each known cell ID or
     * caption in page fields. The data-row pass formats numbers, builds the scrip link or row
     * click handler, and adds selected columns into running double totals. The footer pass writes
     * those totals. Data and footer passes read grdRow and the recorded indexes, so the header
     * must be handled first. Columns whose header text matches a hide list are styled display:none
     * in every row, and mobile requests use a longer list.
     */
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using FT;
    using FT.GenericBL;
    using FT.TradingBL;
    using FT.Constants;
    using System.Data.SqlTypes;
    using System.Data.SqlClient;
    public partial class NetNetTab : BasePage, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Apply some logic depending on the row type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FTReportGridUC3_gvRowEvent(object sender, GridViewRowEventArgs e)
        {
            // The whole handler runs inside one try. Any exception, such as an index field
            // pointing past the row's cells or grdRow still null because no header was handled,
            // skips the rest of this row and is logged at the end. Changes already made to the row
            // stay in place.
            try
            {
                // Holds the exchange code text used only for the data-row ID on non-mobile
                // requests. It stays empty when the market segment matches none of the names
                // tested there, for example a COMBINED row.
                string exhcName = string.Empty;
                // One counter is shared by the header, data and footer loops. Each loop resets it
                // to zero, so no value carries from one loop to the next.
                int i;

                // Header rows only record indexes, set alignment and hide columns. No totals are
                // touched here.
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    // The header row is kept in a field so that later data and footer events can
                    // decide per column. They test grdRow.Cells[i].ID and Text at the same index
                    // i, so every row in one binding must keep the header's column order.
                    grdRow = e.Row;
                    // AssignColumnNames(1) runs before the scan. The IDs and Text matched below
                    // are whatever the header cells hold after that call.
                    AssignColumnNames(1);
                    // Each if below is independent, so every header cell is checked against every
                    // ID and caption. A field whose ID never appears keeps the value it held
                    // before this event. If two cells share an ID, the later index wins.
                    for (i = 0; i < grdRow.Cells.Count; i++)
                    {
                        // colMktSegIdx is read by most data-row steps: the COMBINED test, the
                        // scrip text, both exchange-code mappings and the row ID. A wrong value
                        // here affects all of them.
                        if (grdRow.Cells[i].ID == GridColumns.Mkt_Seg_Name.ToString())
                        {
                            colMktSegIdx = i;
                        }

                        // The cell with ID 5001 becomes colScripNameIdx. In data rows this column
                        // receives the scrip link or text, and in the footer it gets the (ALL)
                        // caption. The header cell is left-aligned to match.
                        if (grdRow.Cells[i].ID == "5001")
                        {
                            colScripNameIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Left;
                        }

                        // GridColumns.Symbol.ToString() yields the enum member's name, so this
                        // header cell's ID must be spelled exactly like the member. The symbol
                        // index feeds the scrip text, the mobile link and the SquareOff call.
                        if (grdRow.Cells[i].ID == GridColumns.Symbol.ToString())
                        {
                            colSymbolIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Left;
                        }

                        // The close-price index is only recorded here. The data-row pass matches
                        // this column again through the header ID and formats it to 2 decimals.
                        if (grdRow.Cells[i].ID == GridColumns.ClsPr.ToString())
                        {
                            colClosePrIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        }

                        // DP available (5003) is right-aligned in the header. Its data cells are
                        // summed into dbDPAvail and shown in the footer at this index.
                        if (grdRow.Cells[i].ID == "5003")
                        {
                            colDPAvailIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        }
                        // IDs 5004 to 5014 are only recorded, with no header alignment. Their data
                        // cells get text-align right during the data pass, and the footer
                        // right-aligns every column except scrip and ISIN.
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
                        // Among the total columns, 5015 to 5017 get right alignment in the header,
                        // while 5018 below is only recorded.
                        if (grdRow.Cells[i].ID == "5015")
                        {
                            colTotalAvailIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        }
                        if (grdRow.Cells[i].ID == "5016")
                        {
                            colTotalBlockIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        }
                        if (grdRow.Cells[i].ID == "5017")
                        {
                            colTotalFreeIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        }
                        // The total value index is where the footer writes dbTotalValue with 2
                        // decimals.
                        if (grdRow.Cells[i].ID == "5018")
                        {
                            colTotalValueIdx = i;
                        }
                        // IDs 5019 to 5026 cover the DP, SAR and credit-for-sale collateral
                        // columns. The footer fills each of these indexes with either a summed
                        // total or the (ALL) caption.
                        if (grdRow.Cells[i].ID == "5019")
                        {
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
                        if (grdRow.Cells[i].ID == "5024")
                        {
                            colSARCollateralQty = i;
                        }
                        if (grdRow.Cells[i].ID == "5025")
                        {
                            colSARSecurityCollateralIdx = i;
                        }
                        if (grdRow.Cells[i].ID == "5026")
                        {
                            colTotalSecurityCollateralIdx = i;
                        }
                        // Token and series are matched by enum member name, like Symbol. The token
                        // index is later read for both the SquareOff argument and the row ID.
                        if (grdRow.Cells[i].ID == GridColumns.Stockview_Token.ToString())
                        {
                            colTokenIdx = i;
                        }
                        if (grdRow.Cells[i].ID == GridColumns.StockView_Series.ToString())
                        {
                            colSeriesIdx = i;
                        }
                        // The four sell-off columns are found by header Text rather than ID. Their
                        // indexes supply four of the SquareOff arguments on clickable data rows,
                        // and the same captions appear in the hide lists.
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
                        // ISIN (5002) is left-aligned. Its index is read for the totals-row click,
                        // the mobile link's ISIN parameter, and the footer's (ALL) caption. Its
                        // footer cell is also excluded from right alignment.
                        if (grdRow.Cells[i].ID == "5002")
                        {
                            colISINIdx = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Left;
                        }
                        // IDs 5030 to 5033 are the pool columns. Available, blocked and free are
                        // summed as whole numbers and value with 2 decimals into the footer.
                        if (grdRow.Cells[i].ID == "5030")
                        {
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
                        // IDs 5034 to 5039 cover pool collateral, the pool, SAR and CFS haircut
                        // percentages, and short-sell quantity. The three haircut columns are not
                        // summed, and the footer shows (ALL) at their indexes.
                        if (grdRow.Cells[i].ID == "5034")
                        {
                            colPoolCollateralQty = i;
                        }
                        if (grdRow.Cells[i].ID == "5035")
                        {
                            colPoolSecurityCollateral = i;
                        }
                        if (grdRow.Cells[i].ID == "5036")
                        {
                            colPoolCollHairCutPerc = i;
                        }
                        if (grdRow.Cells[i].ID == "5037")
                        {
                            colSARCollHairCutPerc = i;
                        }
                        if (grdRow.Cells[i].ID == "5038")
                        {
                            colCFSHairCutPerc = i;
                        }
                        if (grdRow.Cells[i].ID == "5039")
                        {
                            colShortSellQty = i;
                        }
                        // IDs 5041 and 5042 are the pool-plus-SAR holding and total collateral
                        // quantity. Both are summed as whole numbers.
                        if (grdRow.Cells[i].ID == "5041")
                        {
                            colPoolSARHolding = i;
                        }
                        if (grdRow.Cells[i].ID == "5042")
                        {
                            colTotalCollateralQty = i;
                        }
                        // This column is matched on the literal ID text, not on a numeric ID like
                        // its neighbours.
                        if (grdRow.Cells[i].ID == "Buy Avg")
                        {
                            colBuyAvgPrice = i;
                        }

                        if (grdRow.Cells[i].ID == "5044")
                        {
                            colIndicator = i;
                        }
                        // The current-value column is right-aligned in the header. Its footer
                        // total is written only under the condition checked in the footer pass.
                        if (grdRow.Cells[i].ID == "5045")
                        {
                            colCurrentValue = i;
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        }
                        // LTP is aligned by caption without recording an index. The data pass
                        // finds this column through StockViewColId.LTP_i32 instead.
                        if (grdRow.Cells[i].Text == "LTP")
                        {
                            grdRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        }
                        // The MTM index, like the current-value index, is written in the footer
                        // only when that footer condition holds.
                        if (grdRow.Cells[i].ID == "5046")
                        {
                            colMTMValue = i;
                        }
                        // Non-mobile requests hide columns by comparing the header caption against
                        // the four sell-off captions and every strHid field. Which columns
                        // disappear therefore depends on what those fields hold when the row is
                        // bound.
                        if (!IsMobileRequest)
                        {
                            // white-space: wrap is set on every header cell, hidden or not.
                            grdRow.Cells[i].Style.Add("white-space", "wrap");
                            // A match needs exact string equality on the cell Text, including case
                            // and spacing. A caption that differs only by a trailing space stays
                            // visible.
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
                                                || grdRow.Cells[i].Text == strHidPOOLPLEDGEDQTY
                                                )
                            {
                                // display:none still writes the cell into the page, only out of
                                // sight. Its text therefore remains in the markup sent to the
                                // browser.
                                e.Row.Cells[i].Style.Add("display", "none");
                                // With bHideScrip, the matched cells are also set Visible=false,
                                // which stops Web Forms from rendering them at all. Header, data
                                // and footer rows all apply this, so the remaining columns stay
                                // aligned.
                                if (bHideScrip)
                                {
                                    e.Row.Cells[i].Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // On mobile requests the list also includes fixed captions such as
                            // LTP, ISIN, Close Prc and the DP, receivable, today, pool and
                            // collateral captions. Those columns are hidden even when the matching
                            // strHid field holds something else.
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
                                                || grdRow.Cells[i].Text == "Gain / Loss"
                                                )
                            {
                                // The mobile branch only sets display:none and never
                                // Visible=false, so bHideScrip has no effect on which mobile cells
                                // are rendered.
                                e.Row.Cells[i].Style.Add("display", "none");
                            }
                        }
                    }
                }

                // Data rows go through three steps: the scrip column content, per-column number
                // formatting with totals, and column hiding. The row ID is then set after the
                // loop.
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    // rowCurrent and e.Row are the same row object, so edits through either name
                    // land in the same cells.
                    GridViewRow rowCurrent = e.Row;
                    // The loop runs up to the header's cell count, not this row's. A data row with
                    // fewer cells would throw on e.Row.Cells[i], and the outer catch would end
                    // processing of that row.
                    for (i = 0; i < grdRow.Cells.Count; i++)
                    {
                        if (!IsMobileRequest)
                        {
                            // lnk stays null on the bHideScrip path. In that case the scrip cell
                            // gets plain text instead of a control.
                            LinkButton lnk = null;
                            string scripText = string.Empty;

                            // Only the column whose header ID is 5001 gets content in this branch.
                            // The other columns pass straight through to the formatting blocks.
                            if (grdRow.Cells[i].ID == "5001")
                            {
                                if (bHideScrip)
                                {
                                    // Joins segment, symbol and series with single spaces. For
                                    // example, segment NSE, symbol ABC and series X give "NSE ABC
                                    // X".
                                    e.Row.Cells[i].Text = e.Row.Cells[colMktSegIdx].Text.Trim() + " " + e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colSeriesIdx].Text.Trim();
                                    // An empty bound cell holds the text &nbsp;, which is removed
                                    // here. Segment NSE, symbol ABC and empty series give "NSE ABC
                                    // &nbsp;", trimmed to "NSE ABC &nbsp;", then "NSE ABC " once
                                    // the entity is removed.
                                    scripText = e.Row.Cells[i].Text.Trim().Replace("&nbsp;", "");
                                }
                                else
                                {
                                    lnk = new LinkButton();

                                    // COMBINED rows show only the symbol. Other rows show segment,
                                    // symbol and series.
                                    if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                    {
                                        lnk.Text = e.Row.Cells[colSymbolIdx].Text.Trim();
                                    }
                                    else
                                    {
                                        lnk.Text = e.Row.Cells[colMktSegIdx].Text.Trim() + " " + e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colSeriesIdx].Text.Trim();
                                    }
                                    // Returning false from the client click keeps the LinkButton
                                    // from posting back. The row-level onclick added below is what
                                    // acts on a click.
                                    lnk.OnClientClick = "javascript:return false;";
                                    e.Row.Cells[i].Controls.Add(lnk);
                                    // The link text is trimmed before &nbsp; is removed, so spaces
                                    // left behind by the removal remain in scripText. The SUBTOTAL
                                    // test below trims again to allow for this.
                                    scripText = lnk.Text.Trim().Replace("&nbsp;", "");
                                }


                                // The row is treated as a totals row when its segment is COMBINED
                                // or its scrip text trims to SUBTOTAL. Segment SUBTOTAL with empty
                                // symbol and series gives "SUBTOTAL &nbsp; &nbsp;", which becomes
                                // "SUBTOTAL   " and trims to SUBTOTAL.
                                if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED" || scripText.Trim() == "SUBTOTAL")
                                {
                                    // Totals rows get the plain scrip text assigned to the scrip
                                    // cell.
                                    e.Row.Cells[i].Text = scripText;
                                    // The ISIN text is read as bound. Only when it is placed in
                                    // the script below is it trimmed and upper-cased.
                                    string strISIN = e.Row.Cells[colISINIdx].Text;
                                    // Every cell of a totals row gets the grdTotalRows class, not
                                    // just the scrip cell.
                                    for (int j = 0; j < e.Row.Cells.Count; j++)
                                    {
                                        e.Row.Cells[j].Attributes.Add("class", "grdTotalRows");
                                    }

                                    // Totals rows get no tooltip and are set bold with a hand
                                    // cursor.
                                    e.Row.ToolTip = "";
                                    e.Row.Style.Add("cursor", "hand");
                                    e.Row.Style.Add("font-weight", "bold");
                                    // A click on a totals row calls GetFilteredStockView with the
                                    // ISIN inside a quoted string. For example, an ISIN cell of "
                                    // ab12 " produces GetFilteredStockView('AB12');return false;.
                                    e.Row.Attributes.Add("onclick", "javascript:GetFilteredStockView('" + strISIN.Trim().ToUpper() + "');return false;");

                                }
                                else
                                {
                                    // All other data rows get the sell-off tooltip and a pointer
                                    // cursor, and the whole row becomes the click target.
                                    e.Row.ToolTip = "Click here for Sell Off Stock";
                                    e.Row.Style.Add("cursor", "pointer");

                                    // SquareOff receives nine quoted values in this order:
                                    // segment, symbol, series, sell of today, sell of receivables,
                                    // sell of demat, token, scrip text, and sell of POOL. Each
                                    // comes from the index recorded in the header pass. A cell
                                    // holding &nbsp; is passed as that literal text, because only
                                    // scripText has it removed.
                                    e.Row.Attributes.Add("onclick",
                                            "javascript:SquareOff('" +
                                            e.Row.Cells[colMktSegIdx].Text.Trim() + "','" +
                                            e.Row.Cells[colSymbolIdx].Text.Trim() + "','" +
                                            e.Row.Cells[colSeriesIdx].Text.Trim() + "','" +
                                            e.Row.Cells[colSellOfTodayIdx].Text.Trim() + "','" +
                                            e.Row.Cells[colSellOfReceivablesIdx].Text.Trim() + "','" +
                                            e.Row.Cells[colSellOfDematIdx].Text.Trim() + "','" +
                                            e.Row.Cells[colTokenIdx].Text.Trim() + "','" +
                                            scripText + "','" + e.Row.Cells[colSellOfPOOLIdx].Text.Trim() + "')");
                                }
                            }
                        }
                        else
                        {
                            // On mobile requests a HyperLink to a details page replaces the
                            // LinkButton, and no row-level click is added.
                            string scripText = string.Empty;
                            // For COMBINED rows the text is the segment itself, so the link reads
                            // COMBINED. This is also what the totals test further down compares
                            // against.
                            if (e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                            {
                                scripText = e.Row.Cells[colMktSegIdx].Text.Trim();
                            }
                            else
                            {
                                scripText = e.Row.Cells[colMktSegIdx].Text.Trim() + " " + e.Row.Cells[colSymbolIdx].Text.Trim() + " " + e.Row.Cells[colSeriesIdx].Text.Trim();
                            }
                            // Removes &nbsp; from empty symbol or series cells, trimming first as
                            // in the desktop path.
                            scripText = scripText.Trim().Replace("&nbsp;", "");

                            // ExchangeCode stays 0 for any segment not listed below, COMBINED
                            // included, and the link then carries Exch=0.
                            int ExchangeCode = 0;
                            string exchange = e.Row.Cells[colMktSegIdx].Text.Trim();
                            string symbol = e.Row.Cells[colSymbolIdx].Text.Trim();
                            string ISINCode = e.Row.Cells[colISINIdx].Text.Trim();

                            // Segment names map to numeric codes for the Exch parameter: NSE 1,
                            // BSE 8, MSE 512, NSEL 256. These are a different set from the codes
                            // used for the row ID later in this method.
                            if (exchange == "NSE")
                            {
                                ExchangeCode = 1;
                            }
                            else if (exchange == "BSE")
                            {
                                ExchangeCode = 8;
                            }
                            else if (exchange == "MSE")
                            {
                                ExchangeCode = 512;
                            }
                            else if (exchange == "NSEL")
                            {
                                ExchangeCode = 256;
                            }
                            // COMBINED rows send an empty Sym, so the details page receives only
                            // the exchange code, the ISIN and the sell selection.
                            if (exchange == "COMBINED")
                            {
                                symbol = "";
                            }

                            // A new HyperLink is built on every column pass, but it is only
                            // attached in the scrip column.
                            HyperLink lnk = new HyperLink();
                            lnk.Text = scripText;
                            // The cell text is HTML-encoded, so the symbol is first decoded and
                            // then URL-encoded. A symbol shown as A&amp;B becomes A&B and then
                            // A%26B. The link would be
                            // ~/LBS/StockViewDetailsM.aspx?Exch=8&Sym=A%26B&ISIN=...&Sel=... for a
                            // BSE row. The ISIN is inserted without encoding, and Sel carries
                            // cmbSellStock.Value URL-encoded.
                            lnk.NavigateUrl = "~/LBS/StockViewDetailsM.aspx?Exch=" + ExchangeCode + "&Sym=" + System.Web.HttpUtility.UrlEncode(System.Web.HttpUtility.HtmlDecode(symbol)) + "&ISIN=" + ISINCode + "&Sel=" + System.Web.HttpUtility.UrlEncode(cmbSellStock.Value);

                            if (grdRow.Cells[i].ID == "5001")
                            {
                                // The link goes into the cell at colScripNameIdx. That equals i
                                // here, unless another header cell also carries ID 5001, in which
                                // case the later index was recorded.
                                e.Row.Cells[colScripNameIdx].Controls.Add(lnk);
                                //here it checks for total row and prints others
                                if (scripText.Trim() == "COMBINED" || scripText.Trim() == "SUBTOTAL")
                                {
                                    // As on desktop, every cell of a COMBINED or SUBTOTAL row gets
                                    // the grdTotalRows class. There is no bold, tooltip or click
                                    // change here.
                                    for (int j = 0; j < e.Row.Cells.Count; j++)
                                    {
                                        e.Row.Cells[j].Attributes.Add("class", "grdTotalRows");
                                    }
                                }
                            }
                        }

                        try
                        {
                            // Close price is formatted to 2 decimals. The right alignment here is
                            // added to the header cell at this index, not to the data cell.
                            if (grdRow.Cells[i].ID == GridColumns.ClsPr.ToString())
                            {
                                rowCurrent.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                grdRow.Cells[i].Style.Add("text-align", "right");
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // LTP_i32 is cast to int, so the comparison uses the enum's numeric
                            // value as text. This differs from the GridColumns checks, which
                            // compare against member names.
                            if (grdRow.Cells[i].ID == ((int)StockViewColId.LTP_i32).ToString())
                            {
                                // The text is formatted to 2 decimals and the data cell is
                                // right-aligned. LTP is not added to any total.
                                rowCurrent.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // The cell is formatted to 0 decimals, and the total then re-parses
                            // the formatted text. The sum therefore uses the displayed value: if
                            // 10.6 formats as 11, 11 is added. If the formatted text cannot be
                            // parsed, the exception skips only the addition.
                            if (grdRow.Cells[i].ID == "5003")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                // With isCombined set, only rows whose segment is COMBINED add to
                                // the total, and per-exchange rows are left out. Without it, every
                                // data row that parses adds in. For rows NSE 100, BSE 50 and
                                // COMBINED 150, the total is 150 when combined and 300 otherwise.
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbDPAvail = dbDPAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbDPAvail = dbDPAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // DP blocked follows the same rule into dbDPBlock. The accumulators
                            // are never reset in this handler, so they keep growing from whatever
                            // value they hold when binding begins.
                            if (grdRow.Cells[i].ID == "5004")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbDPBlock = dbDPBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbDPBlock = dbDPBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // DP free goes into dbDPFree, which the footer writes first among the
                            // totals, after today free, receivable free and pool free.
                            if (grdRow.Cells[i].ID == "5005")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbDPFree = dbDPFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbDPFree = dbDPFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // DP value is formatted to 2 decimals and summed into dbDPValue.
                            // Because the sum re-parses the displayed text, any rounding beyond 2
                            // decimals is carried into the total.
                            if (grdRow.Cells[i].ID == "5006")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbDPValue = dbDPValue + Convert.ToDouble(e.Row.Cells[i].Text);

                                }
                                else if (!isCombined)
                                {
                                    dbDPValue = dbDPValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Receivable available quantity is formatted to 0 decimals and summed
                            // into dbRecvAvail under the same COMBINED rule.
                            if (grdRow.Cells[i].ID == "5007")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbRecvAvail = dbRecvAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbRecvAvail = dbRecvAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Receivable blocked quantity is summed into dbRecvBlock, which the
                            // footer formats to 0 decimals.
                            if (grdRow.Cells[i].ID == "5008")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbRecvBlock = dbRecvBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbRecvBlock = dbRecvBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Receivable free quantity goes into dbRecvFree. The same numeric
                            // parse failure that leaves the cell unformatted also leaves the total
                            // unchanged.
                            if (grdRow.Cells[i].ID == "5009")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbRecvFree = dbRecvFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbRecvFree = dbRecvFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Receivable value is formatted to 2 decimals and summed into
                            // dbRecvValue.
                            if (grdRow.Cells[i].ID == "5010")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbRecvValue = dbRecvValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbRecvValue = dbRecvValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Today's available quantity is formatted to 0 decimals and summed
                            // into dbTodayAvail.
                            if (grdRow.Cells[i].ID == "5011")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTodayAvail = dbTodayAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTodayAvail = dbTodayAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Today's blocked quantity is summed into dbTodayBlock under the same
                            // isCombined rule.
                            if (grdRow.Cells[i].ID == "5012")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTodayBlock = dbTodayBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTodayBlock = dbTodayBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Today's free quantity is summed into dbTodayFree.
                            if (grdRow.Cells[i].ID == "5013")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTodayFree = dbTodayFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTodayFree = dbTodayFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Today's value is formatted to 2 decimals and summed into
                            // dbTodayValue.
                            if (grdRow.Cells[i].ID == "5014")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTodayValue = dbTodayValue + Convert.ToDouble(e.Row.Cells[i].Text);

                                }
                                else if (!isCombined)
                                {
                                    dbTodayValue = dbTodayValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Total available is formatted to 0 decimals and summed into
                            // dbTotalAvail. These total columns are summed separately from the DP,
                            // receivable and today columns, not derived from them here.
                            if (grdRow.Cells[i].ID == "5015")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTotalAvail = dbTotalAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTotalAvail = dbTotalAvail + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Total blocked is summed into dbTotalBlock.
                            if (grdRow.Cells[i].ID == "5016")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTotalBlock = dbTotalBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTotalBlock = dbTotalBlock + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Total free is summed into dbTotalFree.
                            if (grdRow.Cells[i].ID == "5017")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTotalFree = dbTotalFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTotalFree = dbTotalFree + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Total value is formatted to 2 decimals and summed into dbTotalValue.
                            if (grdRow.Cells[i].ID == "5018")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTotalValue = dbTotalValue + Convert.ToDouble(e.Row.Cells[i].Text);

                                }
                                else if (!isCombined)
                                {
                                    dbTotalValue = dbTotalValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // DP collateral quantity is formatted to 0 decimals and summed into
                            // dbDPCollateralQty.
                            if (grdRow.Cells[i].ID == "5019")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbDPCollateralQty = dbDPCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbDPCollateralQty = dbDPCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Collateral price is only formatted to 2 decimals and right-aligned,
                            // never summed. The footer shows (ALL) in this column.
                            if (grdRow.Cells[i].ID == "5020")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // The DP collateral haircut percentage is only formatted, like the
                            // price. Adding percentages across rows would not give a meaningful
                            // total, and the footer shows (ALL).
                            if (grdRow.Cells[i].ID == "5021")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // DP security collateral is formatted to 2 decimals and summed into
                            // dbDPSecurityCollateral.
                            if (grdRow.Cells[i].ID == "5022")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbDPSecurityCollateral = dbDPSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);

                                }
                                else if (!isCombined)
                                {
                                    dbDPSecurityCollateral = dbDPSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Credit for sale is formatted to 2 decimals and summed into
                            // dbCreditForSale.
                            if (grdRow.Cells[i].ID == "5023")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbCreditForSale = dbCreditForSale + Convert.ToDouble(e.Row.Cells[i].Text);

                                }
                                else if (!isCombined)
                                {
                                    dbCreditForSale = dbCreditForSale + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // SAR collateral quantity is formatted to 0 decimals and summed into
                            // dbSARCollateralQty.
                            if (grdRow.Cells[i].ID == "5024")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbSARCollateralQty = dbSARCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbSARCollateralQty = dbSARCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // SAR security collateral is formatted to 2 decimals and summed into
                            // dbSARSecurityCollateral.
                            if (grdRow.Cells[i].ID == "5025")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbSARSecurityCollateral = dbSARSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);

                                }
                                else if (!isCombined)
                                {
                                    dbSARSecurityCollateral = dbSARSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Total security collateral is formatted to 2 decimals and summed into
                            // dbTotalSecurityCollateral.
                            if (grdRow.Cells[i].ID == "5026")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTotalSecurityCollateral = dbTotalSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTotalSecurityCollateral = dbTotalSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Quantity available with POOL is formatted to 0 decimals and summed
                            // into dbAvailableWithPool.
                            if (grdRow.Cells[i].ID == "5030")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbAvailableWithPool = dbAvailableWithPool + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbAvailableWithPool = dbAvailableWithPool + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Quantity blocked with POOL is summed into dbBlockedWithPool.
                            if (grdRow.Cells[i].ID == "5031")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbBlockedWithPool = dbBlockedWithPool + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbBlockedWithPool = dbBlockedWithPool + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Quantity free with POOL is summed into dbFreeWithPOOL.
                            if (grdRow.Cells[i].ID == "5032")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbFreeWithPOOL = dbFreeWithPOOL + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbFreeWithPOOL = dbFreeWithPOOL + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Value with POOL is formatted to 2 decimals and summed into
                            // dbValueWithPool.
                            if (grdRow.Cells[i].ID == "5033")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbValueWithPool = dbValueWithPool + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbValueWithPool = dbValueWithPool + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // POOL collateral quantity is formatted to 0 decimals and summed into
                            // dbPoolCollateralQty.
                            if (grdRow.Cells[i].ID == "5034")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbPoolCollateralQty = dbPoolCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbPoolCollateralQty = dbPoolCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // POOL security collateral is formatted to 2 decimals and summed into
                            // dbPoolSecurityCollateral.
                            if (grdRow.Cells[i].ID == "5035")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbPoolSecurityCollateral = dbPoolSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbPoolSecurityCollateral = dbPoolSecurityCollateral + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // The POOL, SAR and CFS haircut percentages (5036 to 5038) are
                            // formatted to 2 decimals and right-aligned only. None of them feeds a
                            // total, and the footer shows (ALL) at their indexes.
                            if (grdRow.Cells[i].ID == "5036")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");

                            }
                        }
                        catch
                        { }
                        try
                        {
                            if (grdRow.Cells[i].ID == "5037")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");

                            }
                        }
                        catch
                        { }
                        try
                        {
                            if (grdRow.Cells[i].ID == "5038")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");

                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Short-sell quantity is formatted to 0 decimals and summed into
                            // dbShortSellQty.
                            if (grdRow.Cells[i].ID == "5039")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbShortSellQty = dbShortSellQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbShortSellQty = dbShortSellQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Pool-plus-SAR holding is formatted to 0 decimals and summed into
                            // dbPoolSARHolding.
                            if (grdRow.Cells[i].ID == "5041")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbPoolSARHolding = dbPoolSARHolding + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbPoolSARHolding = dbPoolSARHolding + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Total collateral quantity is formatted to 0 decimals and summed into
                            // dbTotalCollateralQty.
                            if (grdRow.Cells[i].ID == "5042")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 0);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbTotalCollateralQty = dbTotalCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbTotalCollateralQty = dbTotalCollateralQty + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Column 5043 has no header index and no total. It is matched here
                            // only to format and align its data cells.
                            if (grdRow.Cells[i].ID == "5043")
                            {
                                if (e.Row.Cells[i].Text != "NA")
                                {
                                    e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                }
                                e.Row.Cells[i].Style.Add("text-align", "right");
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // Current value is formatted to 2 decimals and summed into
                            // dbCurrentValue on every row. The footer writes it only when its
                            // condition holds.
                            if (grdRow.Cells[i].ID == "5045")
                            {
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                e.Row.Cells[i].Style.Add("text-align", "right");
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbCurrentValue = dbCurrentValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbCurrentValue = dbCurrentValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // In this block the right alignment is applied before formatting, so a
                            // cell that fails to parse is still right-aligned. MTM value is summed
                            // into dbMTMValue.
                            if (grdRow.Cells[i].ID == "5046")
                            {

                                e.Row.Cells[i].Style.Add("text-align", "right");
                                e.Row.Cells[i].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[i].Text), 2);
                                if (isCombined && e.Row.Cells[colMktSegIdx].Text.Trim() == "COMBINED")
                                {
                                    dbMTMValue = dbMTMValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                                else if (!isCombined)
                                {
                                    dbMTMValue = dbMTMValue + Convert.ToDouble(e.Row.Cells[i].Text);
                                }
                            }
                        }
                        catch
                        { }

                        // Data cells are hidden using the same lists as the header. The test reads
                        // the header caption at index i, so a data cell is hidden exactly when its
                        // column's header was hidden.
                        if (!IsMobileRequest)
                        {
                            // This re-adds white-space: wrap to the header cell on every data row.
                            // The data cell itself gets no wrap style.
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
                                                || grdRow.Cells[i].Text == strHidPOOLPLEDGEDQTY
                                                )
                            {
                                // Matched data cells get display:none. When bHideScrip is set, the
                                // following step also sets Visible=false so the cells drop out
                                // just as the header cells did.
                                e.Row.Cells[i].Style.Add("display", "none");

                                if (bHideScrip)
                                {
                                    e.Row.Cells[i].Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // The mobile data rows reuse the mobile header list, including the
                            // fixed captions, so hidden columns line up with the hidden header
                            // cells.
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
                                                || grdRow.Cells[i].Text == "Gain / Loss"
                                                )
                            {
                                e.Row.Cells[i].Style.Add("display", "none");
                            }
                        }
                    }
                    // After all columns are done, non-mobile rows get an ID built from the token
                    // and a segment code. This happens for totals rows as well as ordinary rows.
                    if (!IsMobileRequest)
                    {
                        // The ID codes are NSE 1, BSE 3, MSE 15, and 17 for both DSE and NSEL. The
                        // ifs are independent, but because they compare against distinct names, at
                        // most one of them assigns exhcName.
                        if (rowCurrent.Cells[colMktSegIdx].Text.ToString().Trim() == "NSE")
                        {
                            exhcName = "1";
                        }

                        if (rowCurrent.Cells[colMktSegIdx].Text.ToString().Trim() == "BSE")
                        {
                            exhcName = "3";
                        }

                        if (rowCurrent.Cells[colMktSegIdx].Text.ToString().Trim() == "MSE")
                        {
                            exhcName = "15";
                        }

                        if (rowCurrent.Cells[colMktSegIdx].Text.ToString().Trim() == "DSE")
                        {
                            exhcName = "17";
                        }

                        if (rowCurrent.Cells[colMktSegIdx].Text.ToString().Trim() == "NSEL")
                        {
                            exhcName = "17";
                        }

                        // An empty token cell holds &nbsp;. It is cleared so the ID carries an
                        // empty token rather than the entity text.
                        if (rowCurrent.Cells[colTokenIdx].Text.ToString().Trim() == null || rowCurrent.Cells[colTokenIdx].Text.ToString().Trim() == "&nbsp;")
                        {
                            rowCurrent.Cells[colTokenIdx].Text = "";
                        }
                        // The ID has the form pipe, token, pipe, code. Token 123 on NSE gives
                        // |123|1, an empty token on BSE gives ||3, and a COMBINED row with token
                        // 123 gives |123|.
                        rowCurrent.ID = "|" + rowCurrent.Cells[colTokenIdx].Text.ToString().Trim() + "|" + exhcName;

                    }
                }

                // The footer is raised after the data rows, so the db fields now hold totals
                // accumulated across all rows bound before it.
                if (e.Row.RowType == DataControlRowType.Footer)
                {
                    GridViewRow rowCurrent = e.Row;
                    // Each total is written at the index recorded from the header. The decimals
                    // match the data cells: 0 for quantities and 2 for values and collateral
                    // amounts.
                    rowCurrent.Cells[colTodayFreeIdx].Text = CommonMethods.FormatNumber(dbTodayFree, 0);
                    rowCurrent.Cells[colRecvFreeIdx].Text = CommonMethods.FormatNumber(dbRecvFree, 0);
                    rowCurrent.Cells[colFreePool].Text = CommonMethods.FormatNumber(dbFreeWithPOOL, 0);
                    rowCurrent.Cells[colDPFreeIdx].Text = CommonMethods.FormatNumber(dbDPFree, 0);
                    // Columns without a meaningful sum, namely scrip name, ISIN, and the price and
                    // haircut columns, get the caption (ALL) instead.
                    rowCurrent.Cells[colScripNameIdx].Text = "(ALL)";
                    rowCurrent.Cells[colISINIdx].Text = "(ALL)";
                    rowCurrent.Cells[colDPAvailIdx].Text = CommonMethods.FormatNumber(dbDPAvail, 0);
                    rowCurrent.Cells[colDPBlockIdx].Text = CommonMethods.FormatNumber(dbDPBlock, 0);
                    rowCurrent.Cells[colDPValueIdx].Text = CommonMethods.FormatNumber(dbDPValue, 2);
                    rowCurrent.Cells[colRecvAvailIdx].Text = CommonMethods.FormatNumber(dbRecvAvail, 0);
                    rowCurrent.Cells[colRecvBlockIdx].Text = CommonMethods.FormatNumber(dbRecvBlock, 0);
                    rowCurrent.Cells[colRecvValueIdx].Text = CommonMethods.FormatNumber(dbRecvValue, 2);
                    rowCurrent.Cells[colTodayAvailIdx].Text = CommonMethods.FormatNumber(dbTodayAvail, 0);
                    rowCurrent.Cells[colTodayBlockIdx].Text = CommonMethods.FormatNumber(dbTodayBlock, 0);
                    rowCurrent.Cells[colTodayValueIdx].Text = CommonMethods.FormatNumber(dbTodayValue, 2);
                    // The CFS haircut column shows (ALL), matching the other haircut columns that
                    // are formatted but never summed.
                    rowCurrent.Cells[colCFSHairCutPerc].Text = "(ALL)";
                    rowCurrent.Cells[colTotalAvailIdx].Text = CommonMethods.FormatNumber(dbTotalAvail, 0);
                    rowCurrent.Cells[colTotalBlockIdx].Text = CommonMethods.FormatNumber(dbTotalBlock, 0);
                    rowCurrent.Cells[colTotalFreeIdx].Text = CommonMethods.FormatNumber(dbTotalFree, 0);
                    rowCurrent.Cells[colTotalValueIdx].Text = CommonMethods.FormatNumber(dbTotalValue, 2);

                    rowCurrent.Cells[colDPCollateralQtyIdx].Text = CommonMethods.FormatNumber(dbDPCollateralQty, 0);
                    // Collateral price and DP haircut show (ALL) because their data cells are only
                    // formatted, never added.
                    rowCurrent.Cells[colCollateralPriceIdx].Text = "(ALL)";
                    rowCurrent.Cells[colDPCollteralHairCutPercIdx].Text = "(ALL)";
                    rowCurrent.Cells[colSecurityCollteralIdx].Text = CommonMethods.FormatNumber(dbDPSecurityCollateral, 2);
                    rowCurrent.Cells[colCrediForSaleidx].Text = CommonMethods.FormatNumber(dbCreditForSale, 2);
                    rowCurrent.Cells[colSARCollateralQty].Text = CommonMethods.FormatNumber(dbSARCollateralQty, 0);
                    rowCurrent.Cells[colSARSecurityCollateralIdx].Text = CommonMethods.FormatNumber(dbSARSecurityCollateral, 2);
                    rowCurrent.Cells[colTotalSecurityCollateralIdx].Text = CommonMethods.FormatNumber(dbTotalSecurityCollateral, 2);
                    rowCurrent.Cells[colAvPool].Text = CommonMethods.FormatNumber(dbAvailableWithPool, 0);
                    rowCurrent.Cells[colBlPool].Text = CommonMethods.FormatNumber(dbBlockedWithPool, 0);
                    rowCurrent.Cells[colValuePool].Text = CommonMethods.FormatNumber(dbValueWithPool, 2);
                    rowCurrent.Cells[colPoolCollateralQty].Text = CommonMethods.FormatNumber(dbPoolCollateralQty, 0);
                    rowCurrent.Cells[colPoolSecurityCollateral].Text = CommonMethods.FormatNumber(dbPoolSecurityCollateral, 2);
                    rowCurrent.Cells[colPoolCollHairCutPerc].Text = "(ALL)";
                    rowCurrent.Cells[colSARCollHairCutPerc].Text = "(ALL)";
                    rowCurrent.Cells[colShortSellQty].Text = CommonMethods.FormatNumber(dbShortSellQty, 0);
                    rowCurrent.Cells[colPoolSARHolding].Text = CommonMethods.FormatNumber(dbPoolSARHolding, 0);
                    rowCurrent.Cells[colTotalCollateralQty].Text = CommonMethods.FormatNumber(dbTotalCollateralQty, 0);



                    // Every footer cell is right-aligned except the scrip and ISIN cells, which
                    // keep their (ALL) captions unaligned.
                    for (i = 0; i < grdRow.Cells.Count; i++)
                    {
                        if (i != colScripNameIdx && i != colISINIdx)
                        {
                            e.Row.Cells[i].Style.Add("text-align", "right");
                        }
                    }
                    // Current value and MTM totals are written only when objUser.ManagerVersion
                    // equals the fixed string tested here and flag is 1. Otherwise those footer
                    // cells keep whatever text the grid gave them, even though the totals were
                    // accumulated.
                    if (objUser.ManagerVersion == "10.0.0.2" && flag == 1)
                    {
                        rowCurrent.Cells[colCurrentValue].Text = CommonMethods.FormatNumber(dbCurrentValue, 2);
                        rowCurrent.Cells[colMTMValue].Text = CommonMethods.FormatNumber(dbMTMValue, 2);
                    }

                    // The footer applies the same hide lists as the header and data rows, again
                    // keyed on the header caption, so the table's columns stay aligned.
                    for (i = 0; i < grdRow.Cells.Count; i++)
                    {

                        if (!IsMobileRequest)
                        {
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
                                                || grdRow.Cells[i].Text == strHidPOOLPLEDGEDQTY
                                                )
                            {
                                // Hidden footer cells get display:none, plus Visible=false when
                                // bHideScrip is set, as in the header and data rows.
                                e.Row.Cells[i].Style.Add("display", "none");
                                if (bHideScrip)
                                {
                                    e.Row.Cells[i].Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // The mobile footer hides the same columns as the mobile header and
                            // data rows, without Visible=false.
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
                                                || grdRow.Cells[i].Text == "Gain / Loss"
                                                )
                            {
                                e.Row.Cells[i].Style.Add("display", "none");
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The log entry names StockView.aspx and this handler and passes the configured
                // stack-trace setting. The exception is not rethrown, so the page carries on
                // rendering with this row only partly processed.
                FT.GenericBL.ErrorLog.WriteLog("StockView.aspx", "FTReportGridUC3_gvRowEvent", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }
    }
