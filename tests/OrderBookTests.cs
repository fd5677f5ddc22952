/*
 * Tests the order book grid: the first render, postbacks with product type ALL narrowed by
 * exchange or status, a query string that picks a scrip and its exchange, the Back redirect, and
 * cancelling an order, which the page carries out only after the correct security pin is posted.
 * Book cuts the grid's table out through Browser.Grid. The constructor resets the seeded data
 * before every test, since cancelling writes to Orders.tsv and regenerating the cipher writes to
 * Users.tsv.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The order book, its filters, and cancelling behind the security pin.</summary>
    [Collection("Site")]
    public class OrderBookTests
    {
        private const string PAGE = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
        private readonly SiteFixture site;

        public OrderBookTests(SiteFixture site)
        {
            this.site = site;
            site.ResetData();
        }

        private static string Book(string page)
        {
            return Browser.Grid(page, "OrderBookUC_gvBook");
        }

        [Fact]
        public void BookListsTheUsersOrdersNarrowedByTheFilters()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            Assert.Contains("<option value=\"8\">BSE</option>", page);
            Assert.Contains("<option value=\"Cancelled\">Cancelled</option>", page);
            Assert.Contains("<option value=\"2\">SL</option>", page);
            Assert.Contains("<td>1001</td>", Book(page));
            Assert.DoesNotContain("<td>1005</td>", Book(page));

            // Every filter postback starts from the first page's fields, not from the previous
            // result, so the filters of these three requests never accumulate.
            string all = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductType", "ALL" }, { "OBbtnSubmit", "Submit" } });
            Assert.Contains("<td>1002</td>", Book(all));
            Assert.Contains("<td>1003</td>", Book(all));
            string bse = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductType", "ALL" }, { "cmbExchange", "8" }, { "OBbtnSubmit", "Submit" } });
            Assert.Contains("<td>1003</td>", Book(bse));
            Assert.DoesNotContain("<td>1001</td>", Book(bse));
            string open = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbProductType", "ALL" }, { "cmbStatus", "Open" }, { "OBbtnSubmit", "Submit" } });
            Assert.Contains("<td>1003</td>", Book(open));
            Assert.DoesNotContain("<td>1002</td>", Book(open));

            // Segment 8 in the query string selects BSE in the exchange dropdown and narrows the
            // book, so the NSE order 1001 drops out.
            string scrip = browser.Get(PAGE + "?SegId=8&Token=500180&ScripDesc=HDFCBANK%20AMP;A");
            Assert.Contains("<option selected=\"selected\" value=\"8\">BSE</option>", scrip);
            Assert.DoesNotContain("<td>1001</td>", Book(scrip));
            Assert.Equal(System.Net.HttpStatusCode.Redirect, Back(browser, page));
        }

        /// <summary>
        /// Posts OBbtnBack and checks the Location header itself, which can be read only because
        /// redirects are not followed; the caller then checks the status it returns.
        /// </summary>
        private static System.Net.HttpStatusCode Back(Browser browser, string page)
        {
            browser.PostBack(PAGE, page, new Dictionary<string, string> { { "OBbtnBack", "Back" } });
            Assert.EndsWith("/LBS/NetNetM.aspx?MenuId=506&Page=General", browser.Last.Headers.Location.ToString());
            return browser.Last.StatusCode;
        }

        [Fact]
        public void CancelNeedsTheRightSecurityPin()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            Assert.Contains("<span id=\"lblAuthMsg\" class=\"clear mT2\">Please enter your security pin to continue.</span>", page);
            // hidGatewayOrderNo names the order to cancel; the same dictionary is posted again
            // with only the pin changed, each time from the first page's fields.
            Dictionary<string, string> auth = new Dictionary<string, string> { { "hidGatewayOrderNo", "1001" }, { "txtOtp", "" }, { "btnAuth", "Authenticate" } };
            Assert.Contains("Please enter security pin.", browser.PostBack(PAGE, page, auth));

            // A wrong pin leaves order 1001 Open in the data file.
            auth["txtOtp"] = "1111";
            Assert.Contains("<span id=\"lblCipherError\" class=\"tcR\">Invalid security pin.</span>", browser.PostBack(PAGE, page, auth));
            Assert.Contains("1001\tDEMO1\tNSE\t1\t22\tACC\tOpen", site.DataFile("Orders"));

            // 2468 is the value the Users file holds for DEMO1, as the last test's pattern also
            // shows; after it the order is Cancelled in both the file and the grid.
            auth["txtOtp"] = "2468";
            browser.PostBack(PAGE, page, auth);
            Assert.Contains("1001\tDEMO1\tNSE\t1\t22\tACC\tCancelled", site.DataFile("Orders"));
            Assert.Contains("<td>1001</td><td>NSE</td><td>ACC</td><td>Cancelled</td>", Book(browser.Get(PAGE)));
        }

        [Fact]
        public void RegeneratedCipherShowsWhenItWasMade()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            // __EVENTTARGET alone triggers the link's postback; the label must show a time in
            // dd-Mon-yyyy at hh:mm:ss form, and the user's line must hold a six-digit field after
            // 2468.
            page = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "__EVENTTARGET", "hpGenerateCipher" } });
            Assert.Matches("<span id=\"lblCipherMsg\"[^>]*>Generated on \\d\\d-\\w{3}-\\d{4} at \\d\\d:\\d\\d:\\d\\d</span>", page);
            Assert.Matches("DEMO1\\t[^\\n]*\\t2468\\t\\d{6}\\t", site.DataFile("Users"));
        }
    }
}
