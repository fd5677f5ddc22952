/*
 * Signs in as the seeded demo user and checks the funds grid on the tablet page: the row values
 * for the first periodicity and for Weekly, which rows are hidden, the Excel export and the mail
 * sent from the grid's image buttons, and what changes on a second site started with
 * 711_ACTIVE_STATUS set to ON. Row cuts a single row out of the page by its description text, so
 * each assertion sees only that row's markup. Unlike the market watch and order book tests, this
 * class does not reset the seeded data; its tests only read it or add mails.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The funds view, its periodicities, Excel export and e-mail, and the 711 switch.</summary>
    [Collection("Site")]
    public class FundsViewTests
    {
        private const string PAGE = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
        private readonly SiteFixture site;

        public FundsViewTests(SiteFixture site)
        {
            this.site = site;
        }

        private static string Row(string page, string description)
        {
            // Matches the first tr whose second cell's text is exactly the escaped description;
            // the first cell may hold any text without tags. The lazy .*? under Singleline stops
            // at that row's own closing tr. With no match the result is an empty string, so a
            // Contains assertion then fails instead of throwing.
            return Regex.Match(page, "<tr[^>]*>\\s*<td[^>]*>[^<]*</td><td[^>]*>" + Regex.Escape(description) + "</td>.*?</tr>", RegexOptions.Singleline).Value;
        }

        [Fact]
        public void FundsOfThePeriodicityWithTheRowRules()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            Assert.Contains("<option value=\"2\">Weekly</option>", page);
            Assert.Contains(">100,000.00</td>", Row(page, "Deposit"));
            Assert.Contains(">12,000.25</td>", Row(page, "Margin"));
            // On the shared site these two rows are rendered but hidden with display:none; the 711
            // test below expects the opposite for Adhoc Deposit.
            Assert.Contains("display:none", Row(page, "Adhoc Deposit"));
            Assert.Contains("display:none", Row(page, "Collateral Deposit"));
            Assert.Contains(">-350.75</td>", Row(page, "Booked Profit/Loss"));

            // Value 2 is the Weekly option asserted above; the rest of the form goes back as
            // PostBack scrapes it from the first page.
            page = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "cmbPeriodicity", "2" }, { "FVbtnSubmit", "Submit" } });
            Assert.Contains(">225,000.00</td>", Row(page, "Deposit"));
        }

        [Fact]
        public void ExportAndEmailTheFundsGrid()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            // ASP.NET recognizes an ImageButton click by the name.x and name.y fields it posts, so
            // the coordinate values themselves are arbitrary.
            string excel = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "FTReportGridUC1$imgExport.x", "4" }, { "FTReportGridUC1$imgExport.y", "4" } });
            Assert.Equal("application/vnd.ms-excel", browser.Last.Content.Headers.ContentType.MediaType);
            Assert.Equal("FundsView.xls", browser.Last.Content.Headers.ContentDisposition.FileName);
            Assert.Contains("150,000.00", excel);
            // The export holds the grid alone: no hidden rows and no surrounding page markup.
            Assert.DoesNotContain("Adhoc Deposit", excel);
            Assert.DoesNotContain("<html", excel);

            // The count is taken before the click so the test can prove that exactly one mail was
            // added; Single also fails if two Funds View mails are in the folder.
            int before = site.Mails().Length;
            browser.PostBack(PAGE, page, new Dictionary<string, string> { { "FTReportGridUC1$imgEmail.x", "4" }, { "FTReportGridUC1$imgEmail.y", "4" } });
            string mail = site.Mails().Single(m => m.Contains("Subject: Funds View"));
            Assert.Equal(before + 1, site.Mails().Length);
            Assert.Contains("demo1@odin.localhost", mail);
        }

        [Fact]
        public void With711OnDepositsShowAndSegmentsAreNA()
        {
            // A separate site with its own web root and ports, so the changed appSetting never
            // reaches the shared fixture; disposing it stops that site and deletes its directory.
            using (SiteFixture site711 = new SiteFixture(new Dictionary<string, string> { { "711_ACTIVE_STATUS", "ON" } }))
            {
                string page;
                Browser.SignedIn(site711, "DEMO1", "demo@123", PAGE, out page);
                string adhoc = Row(page, "Adhoc Deposit");
                Assert.DoesNotContain("display:none", adhoc);
                // The exact cell markup after the amount pins the order: the 5,000.00 cell must be
                // followed by two NA cells.
                Assert.Contains(">5,000.00</td><td style=\"width:15%;text-align:right;\">NA</td><td style=\"width:15%;text-align:right;\">NA</td>", adhoc);
                Assert.Contains(">NA</td><td style=\"width:15%;text-align:right;\">2,000.00</td><td style=\"width:15%;text-align:right;\">NA</td>", Row(page, "Fund blocked for IPO"));
                Assert.DoesNotContain("164,051.00", Row(page, "Available Balance"));
            }
        }
    }
}
