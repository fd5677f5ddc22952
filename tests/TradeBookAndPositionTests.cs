/*
 * Signs a demo user in to the tablet page and checks the trade book and net position grids. Each
 * grid is checked first with the page's default filters, then after postbacks that change the
 * filters, and last that its Back button redirects to the general menu page. Every postback is
 * given the first loaded page rather than the previous response, so each filter combination starts
 * from the same form.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The trade book and the net position with their filters.</summary>
    [Collection("Site")]
    public class TradeBookAndPositionTests
    {
        private const string PAGE = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
        private readonly SiteFixture site;

        /// <summary>
        /// xUnit passes in the SiteFixture shared by the Site collection, and tests in that
        /// collection do not run in parallel with each other.
        /// </summary>
        public TradeBookAndPositionTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void TradeBookListsTheUsersTradesNarrowedByTheFilters()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            // A lazy single-line match cuts out just the product type drop-down, so the next
            // asserts see only its options: MARGIN preselected and no AM option.
            string products = Regex.Match(page, "<select name=\"cmbProductTypeTB\".*?</select>", RegexOptions.Singleline).Value;
            Assert.Contains("<option selected=\"selected\" value=\"M\">MARGIN</option>", products);
            Assert.DoesNotContain("value=\"AM\"", products);
            Assert.Contains("<td>T502</td>", Browser.Grid(page, "TradeBookUC_gvBook"));
            Assert.DoesNotContain("<td>T501</td>", Browser.Grid(page, "TradeBookUC_gvBook"));
            Assert.Contains(">1,646.50</td>", Browser.Grid(page, "TradeBookUC_gvBook"));

            // Product type ALL widens the grid to T501, which the default MARGIN view leaves out.
            string all = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductTypeTB", "ALL" }, { "TBbtnSubmit", "Submit" } });
            Assert.Contains("<td>T501</td>", Browser.Grid(all, "TradeBookUC_gvBook"));
            string nse = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductTypeTB", "ALL" }, { "cmbExchangeTB", "1" }, { "TBbtnSubmit", "Submit" } });
            Assert.Contains("<td>T501</td>", Browser.Grid(nse, "TradeBookUC_gvBook"));
            Assert.DoesNotContain("<td>T502</td>", Browser.Grid(nse, "TradeBookUC_gvBook"));
            string sl = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductTypeTB", "ALL" }, { "cmbOrderTypeTB", "2" }, { "TBbtnSubmit", "Submit" } });
            Assert.Contains("<td>T503</td>", Browser.Grid(sl, "TradeBookUC_gvBook"));
            Assert.DoesNotContain("<td>T501</td>", Browser.Grid(sl, "TradeBookUC_gvBook"));

            // The Back postback's body is ignored; the redirect is read from the last response's
            // Location header and matched by its end, so the host does not matter.
            browser.PostBack(PAGE, page, new Dictionary<string, string> { { "TBbtnBack", "Back" } });
            Assert.EndsWith("/LBS/NetNetM.aspx?MenuId=506&Page=General", browser.Last.Headers.Location.ToString());
        }

        [Fact]
        public void NetPositionShowsThePositionsOfTheProductAndKind()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            string grid = Browser.Grid(page, "npUserControl_gvNetPosition");
            Assert.Contains("<td>HDFCBANK</td>", grid);
            Assert.DoesNotContain("<td>RELIANCE</td>", grid);
            Assert.Contains("class=\"tcR\" style=\"text-align:right;\">-4.00</td>", grid);

            // Product D shows RELIANCE and drops HDFCBANK, so the default view and D hold
            // different rows.
            string daily = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductTypePOS", "D" }, { "POSbtnSubmit", "Submit" } });
            Assert.Contains("<td>RELIANCE</td>", Browser.Grid(daily, "npUserControl_gvNetPosition"));
            Assert.DoesNotContain("<td>HDFCBANK</td>", Browser.Grid(daily, "npUserControl_gvNetPosition"));
            // With product ALL, position value 1 keeps INFY but still leaves out RELIANCE, so this
            // filter narrows the rows beyond the product type.
            string expiry = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductTypePOS", "ALL" }, { "cmbPosition", "1" }, { "POSbtnSubmit", "Submit" } });
            Assert.Contains("<td>INFY</td>", Browser.Grid(expiry, "npUserControl_gvNetPosition"));
            Assert.DoesNotContain("<td>RELIANCE</td>", Browser.Grid(expiry, "npUserControl_gvNetPosition"));

            browser.PostBack(PAGE, page, new Dictionary<string, string> { { "POSbtnBack", "Back" } });
            Assert.EndsWith("/LBS/NetNetM.aspx?MenuId=506&Page=General", browser.Last.Headers.Location.ToString());
        }
    }
}
