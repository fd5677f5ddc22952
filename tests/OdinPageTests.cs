/*
 * Checks signing in through the login page and what the tablet page then renders: the redirect
 * after sign-in, the form controls by id, and the user's values written into inline script
 * variables, matched exactly or, for values built per session, by pattern. One test blanks the
 * seeded user's last-login value in the data file to check sign-in without it and restores the
 * seeded files afterwards; another opens the page without signing in.
 */
using System.IO;
using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>Signing in and opening the ODIN tablet page.</summary>
    [Collection("Site")]
    public class OdinPageTests
    {
        private const string PAGE = "/OdinWebCommon/Tablet/NetNetTablet.aspx";
        private readonly SiteFixture site;

        public OdinPageTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void SignedInUserOpensThePageWithTheUsersValues()
        {
            Browser browser = new Browser(site);
            browser.SignIn("DEMO1", "demo@123");
            // The browser does not follow redirects, so a successful sign-in shows as the Redirect
            // status itself.
            Assert.Equal(HttpStatusCode.Redirect, browser.Last.StatusCode);
            string page = browser.Get(PAGE);

            Assert.Equal(HttpStatusCode.OK, browser.Last.StatusCode);
            Assert.Contains("Net.Net Tablet", page);
            Assert.Contains("<form method=\"post\"", page);
            // Each control is found by its id attribute alone, whatever the element's other
            // attributes.
            foreach (string id in new[] { "ddProfileLists", "cmbPeriodicity", "cmbExchange", "cmbExchangeTB", "cmbPosition", "cmbSellStock", "txtOtp", "btnAuth", "hidGatewayOrderNo" })
                Assert.Contains("id=\"" + id + "\"", page);
            Assert.Contains("var strUserId = \"DEMO1\";", page);
            Assert.Contains("var strUserCode = \"D001\";", page);
            Assert.Contains("var strOCToken = \"OC7781\";", page);
            Assert.Contains("var strLoginMode = \"0\";", page);
            Assert.Contains("sLastLoginTime = 'Dec 09 2026 06:30:05 PM';", page);
            Assert.Contains("sLastLoginIPAddr = '127.0.0.1';", page);
            Assert.Contains("sAuthMsg = 'Welcome back';", page);
            Assert.Contains("sClientIPAddr = '127.0.0.1';", page);
            Assert.Contains("var strBOFlag = 'ON';", page);
            // Only the shape is fixed here: userDetails is 40 or more letters, digits or percent
            // signs, and the SessionID is 16 uppercase hex digits.
            Assert.Matches("var userDetails = '[A-Za-z0-9%]{40,}';", page);
            Assert.Matches("var strBOEHDetails = 'UserId=DEMO1&GroupID=HO&Product=NetNet&SessionID=[0-9A-F]{16}';", page);
            Assert.Contains("var iMarketwatchTimerInterval = '5000';", page);
            Assert.Contains("C_S_MARGIN_TXT = \"MARGIN\";", page);
        }

        [Fact]
        public void UserWithoutALastLoginSignsIn()
        {
            string users = Path.Combine(site.WebRoot, "App_Data", "OdinManager", "Users.tsv");
            // Edits the site's own copy of Users.tsv; the finally block restores the seeded files
            // even when an assertion fails, so later tests of the collection see the original
            // data.
            File.WriteAllText(users, File.ReadAllText(users).Replace("2026-12-09 18:30:05", ""));
            try
            {
                Browser browser = new Browser(site);
                browser.SignIn("DEMO1", "demo@123");
                Assert.Equal(HttpStatusCode.Redirect, browser.Last.StatusCode);
                Assert.Contains("var strUserId = \"DEMO1\";", browser.Get(PAGE));
            }
            finally
            {
                site.ResetData();
            }
        }

        [Fact]
        public void PageRendersEmptyWithoutSignIn()
        {
            // Without sign-in the page still answers OK with the form and an empty user id, but no
            // market watch table.
            Browser browser = new Browser(site);
            string page = browser.Get(PAGE);
            Assert.Equal(HttpStatusCode.OK, browser.Last.StatusCode);
            Assert.Contains("id=\"frmMainTablet\"", page);
            Assert.Contains("var strUserId = \"\";", page);
            Assert.DoesNotContain("tblMarketWatch", page);
        }
    }
}
