/*
 * Checks the tablet page: the redirect to sign-in, the settings, controls and layout profiles a
 * signed-in user gets, what a full postback refills, how another active session changes the
 * header, and how choosing a profile returns its preferences through an async partial postback.
 * Most checks read hidden inputs through Hidden or search the raw markup for exact HTML fragments,
 * so attribute order and spacing matter.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The ZalleVik tablet page, its sign-in rules, layout profiles and preferences.</summary>
    [Collection("Site")]
    public class ZalleVikPageTests
    {
        private const string PAGE = "/Tablet/NetNetTablet.aspx";
        private readonly SiteFixture site;

        public ZalleVikPageTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Returns the HTML-decoded value of a hidden input whose attributes appear in exactly the
        /// order name, id, type, value. The name goes into the pattern unescaped, so it must be a
        /// plain field name. With no match, Groups[1].Value is an empty string, so a missing field
        /// reads the same as an empty one.
        /// </summary>
        private static string Hidden(string page, string name)
        {
            return WebUtility.HtmlDecode(Regex.Match(page, "<input name=\"" + name + "\" id=\"" + name + "\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value);
        }

        [Fact]
        public void WithoutTokenOrOfAnotherTypeTheUserIsSentToSignIn()
        {
            // A fresh browser with no sign-in gets a redirect instead of the page.
            Browser browser = new Browser(site);
            browser.Get(PAGE);
            Assert.Equal(HttpStatusCode.Redirect, browser.Last.StatusCode);
            Assert.EndsWith("/tablet/Login.aspx", browser.Last.Headers.Location.ToString());

            string page;
            // Signing in as ZV2 still ends in the same redirect, so a valid sign-in alone does not
            // open this page.
            browser = Browser.SignedIn(site, "ZV2", "zv2@123", PAGE, out page);
            Assert.Equal(HttpStatusCode.Redirect, browser.Last.StatusCode);
            Assert.EndsWith("/tablet/Login.aspx", browser.Last.Headers.Location.ToString());
        }

        [Fact]
        public void SignedInUserGetsSettingsControlsAndProfiles()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            Assert.Equal(HttpStatusCode.OK, browser.Last.StatusCode);
            Assert.Equal("http://127.0.0.1/tv/", Hidden(page, "hidURL"));
            Assert.Equal("NetNet", Hidden(page, "hidAddendum"));
            Assert.Equal("1", Hidden(page, "hidAlertAllowed"));
            Assert.Equal("0", Hidden(page, "hidSORAllowed"));
            Assert.Equal("1", Hidden(page, "hidOCXFlag"));
            Assert.Equal("21", Hidden(page, "hidMaxScrips"));
            // On first load the last index symbol field is empty; after the postback below it
            // holds five semicolons.
            Assert.Equal("", Hidden(page, "hidIndSymbol20"));
            Assert.Equal("0", Hidden(page, "chkwhetherCheckExpireIPprocess"));
            Assert.Contains("<img class='chgLogo' id='imgHdrLogo' src='../images/ZalleVik.gif'>", page);
            Assert.Contains("<a href=\"#divFV\">Funds View</a>", page);
            Assert.Contains("NIFTY BANK 47,200.80", page);
            Assert.Contains("class=\"mwTablet\"", page);
            Assert.Contains("Your previous session is still active.", page);
            Assert.Contains("<option value=\"28-Jan-2027\">28-Jan-2027</option>", page);
            Assert.Contains("<option value=\"CDS\">CDS</option>", page);
            Assert.Contains("value=\"Restore default\" disabled=\"disabled\"", page);
            Assert.DoesNotContain("id=\"TablUIMode\"", page);
            Assert.DoesNotContain("id=\"SPL\"", page);
            Assert.Contains("<option value=\"11\">Trader Layout</option>", page);
            // Profile 12 is the only one preselected, and profiles 12 and 13 carry a background
            // colour while 11 does not.
            Assert.Contains("<option selected=\"selected\" value=\"12\" style=\"background-color:#91d2e2\">Options Layout</option>", page);
            Assert.Contains("<option value=\"13\" style=\"background-color:#91d2e2\">Compact Layout</option>", page);
            Assert.Contains("LoadInitialScreen();", page);

            string postBack = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "hidSymbol", "NIFTY" } });
            Assert.Equal(";;;;;", Hidden(postBack, "hidIndSymbol1"));
            Assert.Equal(";;;;;", Hidden(postBack, "hidIndSymbol20"));
            // the menu, index and market watch controls are loaded again on a postback
            Assert.Contains("<a href=\"#divFV\">Funds View</a>", postBack);
            Assert.Contains("NIFTY BANK 47,200.80", postBack);
            Assert.Contains("class=\"mwTablet\"", postBack);
        }

        [Fact]
        public void LastLoginOfAnotherSessionShowsInsteadOfTheIndex()
        {
            string page;
            // ZV3 gets a last-login notice in place of the index line, along with the TablUIMode
            // element that DEMO1's page lacks.
            Browser.SignedIn(site, "ZV3", "zv3@123", PAGE, out page);
            Assert.Contains("Last login:", page);
            Assert.DoesNotContain("NIFTY BANK", page);
            Assert.Contains("id=\"TablUIMode\"", page);
        }

        [Fact]
        public void ChosenProfileLoadsItsPreferencesThroughTheAsyncPostBack()
        {
            string page;
            Browser browser = Browser.SignedIn(site, "DEMO1", "demo@123", PAGE, out page);
            // Posts the fields of an ASP.NET AJAX partial postback for a change of ddProfileLists
            // to profile 11. The manager field names the panel and its trigger, and __ASYNCPOST
            // marks the request as async.
            string delta = browser.PostBack(PAGE, page, new Dictionary<string, string> { { "UpdateMWManager", "UpdateProfile|ddProfileLists" }, { "__ASYNCPOST", "true" }, { "__EVENTTARGET", "ddProfileLists" }, { "ddProfileLists", "11" } }, true);
            // The reply is the pipe-delimited delta format with a length first, starting with the
            // UpdateProfile panel; Hidden still works because the panel markup holds the inputs.
            Assert.Matches("^\\d+\\|updatePanel\\|UpdateProfile\\|", delta);
            Assert.Equal("11", Hidden(delta, "hidProfId"));
            Assert.Equal("Trader Layout", Hidden(delta, "hidProfName"));
            Assert.Equal("31|8|99", Hidden(delta, "hidColPrefs"));
            // The preference checkboxes come back disabled and are checked only where profile 11
            // turns them on: buy/sell and row colours on, market depth and up/down off.
            Assert.Contains("<input id=\"ShowBuySell\" type=\"checkbox\" name=\"ShowBuySell\" disabled=\"disabled\" checked=\"checked\" />", delta);
            Assert.Contains("<input id=\"ShowMarketDepth\" type=\"checkbox\" name=\"ShowMarketDepth\" disabled=\"disabled\" />", delta);
            Assert.Contains("<input id=\"ShowRowColors\" type=\"checkbox\" name=\"ShowRowColors\" disabled=\"disabled\" checked=\"checked\" />", delta);
            Assert.Contains("<input id=\"ShowUpDown\" type=\"checkbox\" name=\"ShowUpDown\" disabled=\"disabled\" />", delta);
        }
    }
}
