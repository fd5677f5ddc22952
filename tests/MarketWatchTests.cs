/*
 * Exercises the market watch on the tablet page: the selected profile's scrips and its template's
 * columns, switching profiles by postback, numeric sorting, and adding and removing scrips through
 * query-string links. Results are checked both in the rendered block and in the Profiles data
 * file, whose lines hold a profile name, a template and entries of the form sId:tkn. xUnit creates
 * a new instance for every test, so the constructor resets the seeded files before each one.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The market watch, its profiles, adding and removing scrips.</summary>
    [Collection("Site")]
    public class MarketWatchTests
    {
        private const string PAGE = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
        private readonly SiteFixture site;

        public MarketWatchTests(SiteFixture site)
        {
            this.site = site;
            // Without this, a scrip added or removed by one test would change the counts, order
            // and alerts another test expects.
            site.ResetData();
        }

        private static string MarketWatch(string page)
        {
            // Lazy match from the MWUC div to the first </table></div>, so assertions see only the
            // market watch block; an empty string when the block is absent.
            return Regex.Match(page, "<div id=\"MWUC\".*?</table></div>", RegexOptions.Singleline).Value;
        }

        [Fact]
        public void FirstProfileShowsItsScripsInItsTemplatesColumns()
        {
            string page;
            Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            string mw = MarketWatch(page);
            Assert.Contains("<option selected=\"selected\" value=\"1\">Nifty Stocks</option>", page);
            Assert.Contains("<option value=\"2\">Banks</option>", page);
            Assert.Contains("data-template=\"Default\"", mw);
            Assert.Contains("<th id=\"mwcol32\">Series</th>", mw);
            Assert.Contains("<td>ACC</td>", mw);
            Assert.Contains("<td>RELIANCE</td>", mw);
            Assert.DoesNotContain("HDFCBANK", mw);
            Assert.Contains("NIFTY 50 22,150.35", page);
            Assert.Contains("<a href=\"#divFV\">Funds View</a>", page);
            // sorted on the template's sort column (Symbol)
            Assert.True(mw.IndexOf("<td>ACC</td>") < mw.IndexOf("<td>INFY</td>") && mw.IndexOf("<td>INFY</td>") < mw.IndexOf("<td>RELIANCE</td>"));

            // A second session with a tablet user agent string; the page then sets the tablet flag
            // in its script and gives the Symbol header a width.
            Browser tablet = new Browser(site, "Mozilla/5.0 (iPad; CPU OS 17_0 like Mac OS X)");
            tablet.SignIn("DEMO1", "demo@123");
            page = tablet.Get(PAGE);
            Assert.Contains("var IsTabletRequest = 'True';", page);
            Assert.Contains("<th id=\"mwcol31\" style=\"width:35%\">Symbol</th>", MarketWatch(page));
        }

        [Fact]
        public void SwitchingProfileShowsThatProfile()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            // Posting __EVENTTARGET as the dropdown's own name simulates its auto-postback change
            // event.
            page = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "__EVENTTARGET", "ddProfileLists" }, { "ddProfileLists", "2" } });
            string mw = MarketWatch(page);
            Assert.Contains("data-template=\"Compact\"", mw);
            Assert.Contains("<td>HDFCBANK</td>", mw);
            Assert.DoesNotContain("<td>ACC</td>", mw);
            Assert.DoesNotContain("mwcol32", mw);

            // UpdateMW with the dropdown at 1 reloads the grid for Nifty Stocks.
            page = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "__EVENTTARGET", "UpdateMW" }, { "ddProfileLists", "1" } });
            Assert.Contains("<td>ACC</td>", MarketWatch(page));
            // UpdateProfile selects the profile last viewed again, whatever the dropdown posts
            page = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "__EVENTTARGET", "UpdateProfile" }, { "ddProfileLists", "2" } });
            Assert.Contains("<option selected=\"selected\" value=\"1\">Nifty Stocks</option>", page);
        }

        [Fact]
        public void NumericSortColumnSortsAsNumbers()
        {
            string page;
            // The ordering check is what makes this numeric: compared as text, 612.35 would sort
            // after 1645.60 because 6 comes after 1.
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE + "?Type=ADD&tkn=3045&sId=1&PId=2&PName=Banks", out page);
            string mw = MarketWatch(page);
            Assert.Contains("<td>612.35</td>", mw);
            Assert.True(mw.IndexOf("<td>612.35</td>") < mw.IndexOf("<td>1645.20</td>") && mw.IndexOf("<td>1645.20</td>") < mw.IndexOf("<td>1645.60</td>"));
        }

        [Fact]
        public void ProfileChosenInTheDropdownAfterALinkHolds()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            page = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "__EVENTTARGET", "ddProfileLists" }, { "ddProfileLists", "2" } });
            // Opening this link leaves its query string in the form's post address, which is the
            // case this test covers.
            string link = PAGE + "?Type=Delete&tkn=500180&sId=3&PId=2&PName=Banks";
            page = browser.Get(link);
            // the form posts back to the link's address
            page = browser.PostBack(link, page, new Dictionary<string, string> { { "__EVENTTARGET", "ddProfileLists" }, { "ddProfileLists", "1" } });
            Assert.Contains("<td>ACC</td>", MarketWatch(page));

            // A plain GET without a query string still shows the profile chosen in the dropdown
            // after the link, not Banks.
            page = browser.Get(PAGE);
            Assert.Contains("<option selected=\"selected\" value=\"1\">Nifty Stocks</option>", page);
            Assert.Contains("<td>ACC</td>", MarketWatch(page));
            // This ADD carries no PId, and the file shows 1:1333 appended to Nifty Stocks after
            // its three seeded entries, so it went to the profile last chosen.
            browser.Get(PAGE + "?Type=ADD&tkn=1333&sId=1");
            Assert.Contains("Nifty Stocks\tT1\t1:22,1:2885,1:1594,1:1333", site.DataFile("Profiles"));
        }

        [Fact]
        public void AddScripIsSavedAndRefusedWhenThereOrFull()
        {
            string page;
            // Token 11536 with sId 1 becomes the entry 1:11536, appended after the three seeded
            // entries of Nifty Stocks.
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE + "?Type=ADD&tkn=11536&sId=1", out page);
            Assert.Contains("alert('Profile updated successfully.')", page);
            Assert.Contains("<td>TCS</td>", MarketWatch(browser.Get(PAGE)));
            Assert.Contains("1:22,1:2885,1:1594,1:11536", site.DataFile("Profiles"));

            // 1:22 is already in that profile, so this add is refused with its own alert.
            page = browser.Get(PAGE + "?Type=ADD&tkn=22&sId=1");
            Assert.Contains("alert('Scrip already added in this profile.')", page);

            // After TCS the profile holds four scrips and 3045 makes five, so the next add exceeds
            // the limit of five named in the alert and the grid stays without HDFCBANK.
            browser.Get(PAGE + "?Type=ADD&tkn=3045&sId=1");
            page = browser.Get(PAGE + "?Type=ADD&tkn=1333&sId=1");
            Assert.Contains("alert('Maximum scrips allowed in a profile: 5')", page);
            Assert.DoesNotContain("<td>HDFCBANK</td>", MarketWatch(page));
        }

        [Fact]
        public void RemoveScripIsSavedAndRefusedForTheLastOne()
        {
            string page;
            // Delete with PId=2 removes 1:1333 from Banks, leaving the entry 3:500180 first on its
            // line.
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE + "?Type=Delete&tkn=1333&sId=1&PId=2&PName=Banks", out page);
            Assert.Contains("alert('Profile updated successfully.')", page);
            Assert.Contains("Banks\tT2\t3:500180", site.DataFile("Profiles"));

            // 500180 is now the only scrip of Banks, so removing it is refused and the grid still
            // shows HDFCBANK.
            page = browser.Get(PAGE + "?Type=Delete&tkn=500180&sId=3&PId=2&PName=Banks");
            Assert.Contains("alert('The last scrip of a profile cannot be removed.')", page);
            Assert.Contains("<td>HDFCBANK</td>", MarketWatch(page));
        }
    }
}
