/*
 * Checks the stock view's two grids: the combined grid FTReportGridUC3, and the exchange-wise grid
 * FTReportGridUC2 shown after the Exchange-wise button, with its footer, paging, a symbol filter,
 * the Back redirect, and the combined grid's Excel export and mail. Shown flattens a grid into one
 * string per row, cells joined by | with their markup stripped and hidden cells left out, so whole
 * rows can be compared as lines. Counting rows that contain |INE counts only data rows, by their
 * ISIN cell.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The stock view, combined and exchange-wise, paging, export and e-mail.</summary>
    [Collection("Site")]
    public class StockViewTests
    {
        private const string PAGE = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
        private readonly SiteFixture site;

        public StockViewTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>The texts of the cells shown (not display:none) of each row.</summary>
        private static List<string> Shown(string grid)
        {
            // Each tr yields one entry, headers and footers included, and cells whose attributes
            // contain display:none are dropped. For example, <td>ACC</td><td
            // style="display:none">x</td><td><a>5</a></td> gives ACC|5.
            return Regex.Matches(grid, "<tr.*?</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(r => string.Join("|", Regex.Matches(r.Value, "<t[dh]([^>]*)>(.*?)</t[dh]>", RegexOptions.Singleline).Cast<Match>()
                    .Where(c => !c.Groups[1].Value.Contains("display:none")).Select(c => Regex.Replace(c.Groups[2].Value, "<[^>]+>", ""))))
                .ToList();
        }

        [Fact]
        public void CombinedAndExchangeWiseGrids()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            Assert.Contains("<option value=\"1\">Sell-off Today</option>", page);
            // The attribute is HTML-encoded; &#39; is an apostrophe, so it holds
            // 'NSE','BSE','NSEL','COMBINED'.
            Assert.Contains("value=\"&#39;NSE&#39;,&#39;BSE&#39;,&#39;NSEL&#39;,&#39;COMBINED&#39;\"", page);
            List<string> combined = Shown(Browser.Grid(page, "FTReportGridUC3_gvReport"));
            Assert.Equal("ScripName|ISIN|LTP|TotalAvail|TotalBlock|TotalFree|MarketValue", combined[0]);
            // 15 units at 2,045.50 give the MarketValue 30,682.50.
            Assert.Contains("ACC|INE012A01025|2,045.50|15|0|15|30,682.50", combined);
            Assert.Equal(6, combined.Count(r => r.Contains("|INE")));
            // hidExch is a real header cell, but hidden, so it shows in the raw grid and never in
            // Shown's output.
            Assert.Contains(">hidExch</th>", Browser.Grid(page, "FTReportGridUC3_gvReport"));
            Assert.DoesNotContain("hidExch", combined[0]);

            page = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "btnSV", "Exchange-wise" } });
            List<string> exchangeWise = Shown(Browser.Grid(page, "FTReportGridUC2_gvReport"));
            // 10 NSE units and 5 BSE units at 2045.50 give 20,455.00 and 10,227.50, which add up
            // to the combined row's 15 and 30,682.50.
            Assert.Contains("NSE ACC EQ|INE012A01025|2,030.00|2045.50|10|0|10|20,455.00|NA", exchangeWise);
            Assert.Contains("BSE ACC A|INE012A01025|2,030.00|2045.50|5|0|5|10,227.50|NA", exchangeWise);
            Assert.Equal(15, exchangeWise.Count(r => r.Contains("|INE")));
            // the footer shows the columns the header shows, no more
            Assert.Contains("(ALL)|(ALL)|&nbsp;|&nbsp;|110|0|110|176,540.65|NA", exchangeWise);
            // A pager link to page 2 exists, so the 15 rows counted above are only the first page.
            Assert.Contains(">2</a>", Browser.Grid(page, "FTReportGridUC2_gvReport"));

            // Paging is posted as the GridView's own event: the target is its UniqueID with $
            // separators, and the argument is Page$2.
            string second = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "__EVENTTARGET", "FTReportGridUC2$gvReport" }, { "__EVENTARGUMENT", "Page$2" } });
            List<string> pageTwo = Shown(Browser.Grid(second, "FTReportGridUC2_gvReport"));
            Assert.Contains(pageTwo, r => r.StartsWith("BSE RELIANCE A|"));
            Assert.DoesNotContain(pageTwo, r => r.StartsWith("NSE ACC EQ|"));

            // Posted from the first page; the filter inf leaves INFY as the only data row of the
            // combined grid.
            string symbol = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "txtSymbolSV", "inf" }, { "SVbtnSubmit", "Submit" } });
            List<string> infy = Shown(Browser.Grid(symbol, "FTReportGridUC3_gvReport"));
            Assert.Equal(1, infy.Count(r => r.Contains("|INE")));
            Assert.Contains(infy, r => r.StartsWith("INFY|"));

            browser.PostBack(PAGE, page, new Dictionary<string, string> { { "SVbtnBack", "Back" } });
            Assert.EndsWith("/LBS/NetNetM.aspx?MenuId=506&Page=General", browser.Last.Headers.Location.ToString());
        }

        [Fact]
        public void ExportAndEmailTheCombinedGrid()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            // The image button's coordinate pair again, this time on the combined grid's control.
            string excel = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "FTReportGridUC3$imgExport.x", "3" }, { "FTReportGridUC3$imgExport.y", "3" } });
            Assert.Equal("StockView.xls", browser.Last.Content.Headers.ContentDisposition.FileName);
            Assert.Contains("INE012A01025", excel);
            // The hidden hidExch column is left out of the export as well.
            Assert.DoesNotContain("hidExch", excel);
            Assert.DoesNotContain("<html", excel);

            browser.PostBack(PAGE, page, new Dictionary<string, string> { { "FTReportGridUC3$imgEmail.x", "3" }, { "FTReportGridUC3$imgEmail.y", "3" } });
            // This only requires some mail with this subject and ISIN, so mails left by other
            // tests in the folder do not matter.
            Assert.Contains(site.Mails(), m => m.Contains("Subject: Stock View") && m.Contains("INE012A01025"));
        }
    }
}
