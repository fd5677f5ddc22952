/*
 * Starts a private copy of the site for each fixture and lets tests drive it over HTTP. The
 * constructor links every entry of src/ into a fresh temporary web root except App_Data (and
 * except web.config when settings are given, which is then written with those appSettings
 * replaced). It then picks two free loopback ports, runs start.sh with them in environment
 * variables, and polls the login page until it answers OK. Tests read and reset the data files and
 * the mail folder under the web root, and Dispose stops the servers and deletes the directory.
 * Browser keeps one cookie session and rebuilds a page's form fields from its HTML for each
 * postback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the site with start.sh on loopback, on a web root of its own (links to src/ and its own
    /// copy of the seeded data), for all tests of the collection; stops it at the end.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Repository root, two levels above the test assembly's directory; src/, stubs/ and
        /// start.sh are all found from it.
        /// </summary>
        public readonly string Repo;
        public readonly string WebRoot;
        public readonly string BaseUrl;
        /// <summary>
        /// Where start.sh is told to keep its runtime files; Dispose reads the FastCGI pid file and
        /// the nginx configuration from here.
        /// </summary>
        private readonly string RunDir;
        /// <summary>
        /// The whole per-fixture directory, removed in Dispose.
        /// </summary>
        private readonly string TempDir;

        /// <summary>
        /// xUnit builds the shared collection fixture through this public parameterless
        /// constructor; the internal one serves tests that start a site of their own.
        /// </summary>
        public SiteFixture() : this(null)
        {
        }

        /// <summary>A site whose web.config has the appSettings given changed.</summary>
        internal SiteFixture(IDictionary<string, string> settings)
        {
            Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
            // A GUID in the name keeps fixtures that run at the same time, such as the 711 site
            // beside the shared one, in separate directories.
            string runDir = Path.Combine(Path.GetTempPath(), "odinweb-tests-" + Guid.NewGuid().ToString("N"));
            TempDir = runDir;
            WebRoot = Path.Combine(runDir, "web");
            Directory.CreateDirectory(WebRoot);
            foreach (string entry in Directory.GetFileSystemEntries(Path.Combine(Repo, "src")))
            {
                string name = Path.GetFileName(entry);
                // App_Data is never linked, so the site's writes stay in this run's directory
                // instead of the repository; web.config is skipped only when it is rewritten
                // below.
                if (name != "App_Data" && (settings == null || name != "web.config"))
                    Run("ln", "-s \"" + entry + "\" \"" + Path.Combine(WebRoot, name) + "\"");
            }
            if (settings != null)
            {
                string config = File.ReadAllText(Path.Combine(Repo, "src", "web.config"));
                foreach (KeyValuePair<string, string> kvp in settings)
                    config = Regex.Replace(config, "key=\"" + Regex.Escape(kvp.Key) + "\" value=\"[^\"]*\"", "key=\"" + kvp.Key + "\" value=\"" + kvp.Value + "\"");
                File.WriteAllText(Path.Combine(WebRoot, "web.config"), config);
            }
            // SITE_PORT is the address tests use; FCGI_PORT is only passed on to start.sh.
            int port = FreePort(), fcgiPort = FreePort();
            RunDir = Path.Combine(runDir, "run");
            ProcessStartInfo info = new ProcessStartInfo("bash", "\"" + Path.Combine(Repo, "start.sh") + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["SITE_PORT"] = port.ToString();
            info.EnvironmentVariables["FCGI_PORT"] = fcgiPort.ToString();
            info.EnvironmentVariables["WEB_ROOT"] = WebRoot;
            info.EnvironmentVariables["RUN_DIR"] = RunDir;
            process = Process.Start(info);
            BaseUrl = "http://127.0.0.1:" + port;
            // The site gets up to 90 seconds to answer, polled every half second.
            DateTime until = DateTime.Now.AddSeconds(90);
            using (HttpClient probe = new HttpClient())
            {
                while (true)
                {
                    try
                    {
                        // While the server is still starting, connection failures come out of
                        // .Result as AggregateException and are ignored; any status other than OK
                        // also keeps the loop polling.
                        if (probe.GetAsync(BaseUrl + "/tablet/Login.aspx").Result.StatusCode == HttpStatusCode.OK)
                            break;
                    }
                    catch (AggregateException) { }
                    if (DateTime.Now > until)
                        throw new InvalidOperationException("The site did not start");
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Runs a program to its end and discards its output and exit code; standard error is read
        /// to its end before WaitForExit so a child that writes much to it can finish.
        /// </summary>
        private static void Run(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process run = Process.Start(info))
            {
                run.StandardError.ReadToEnd();
                run.WaitForExit();
            }
        }

        /// <summary>
        /// Listening on port 0 makes the system pick a free loopback port, which is read and
        /// released at once for start.sh to bind.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The site's data again as seeded.</summary>
        public void ResetData()
        {
            // Overwrites each seeded file in the web root's App_Data/OdinManager; files the site
            // created there with no seeded counterpart are left as they are.
            foreach (string file in Directory.GetFiles(Path.Combine(Repo, "stubs", "OdinManager", "data")))
                File.Copy(file, Path.Combine(WebRoot, "App_Data", "OdinManager", Path.GetFileName(file)), true);
        }

        /// <summary>The mails the site left in its pickup folder.</summary>
        public string[] Mails()
        {
            // Each mail is a file in App_Data/Mail; before the first mail the folder may not
            // exist, and an empty array is returned instead of throwing.
            string folder = Path.Combine(WebRoot, "App_Data", "Mail");
            return Directory.Exists(folder) ? Array.ConvertAll(Directory.GetFiles(folder), File.ReadAllText) : new string[0];
        }

        public string DataFile(string table)
        {
            return File.ReadAllText(Path.Combine(WebRoot, "App_Data", "OdinManager", table + ".tsv"));
        }

        public void Dispose()
        {
            // FastCGI is stopped by the pid in its pid file when that file exists, and nginx by
            // its stop signal with the run directory's configuration; only then is start.sh
            // awaited, up to ten seconds, before the directory is deleted.
            string pidFile = Path.Combine(RunDir, "fastcgi.pid");
            if (File.Exists(pidFile))
                Run("kill", File.ReadAllText(pidFile).Trim());
            Run("nginx", "-p \"" + RunDir + "/nginx\" -c \"" + RunDir + "/nginx/nginx.conf\" -s stop");
            process.WaitForExit(10000);
            Run("rm", "-rf \"" + TempDir + "\"");
        }
    }

    /// <summary>
    /// Ties the name Site used by [Collection("Site")] to one SiteFixture shared by all those test
    /// classes, which xUnit then runs one after another.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }

    /// <summary>A browser session on the site: cookies, and the fields a postback sends back.</summary>
    public class Browser
    {
        private readonly HttpClient client;
        private readonly string baseUrl;
        /// <summary>
        /// Response of the latest Get or PostBack, kept for status and header checks.
        /// </summary>
        public HttpResponseMessage Last;

        public Browser(SiteFixture site, string userAgent = null)
        {
            baseUrl = site.BaseUrl;
            // The cookie container carries the sign-in session across requests; redirects are not
            // followed, so tests can read the 302 and its Location.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
            if (userAgent != null)
                client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent);
        }

        public string Get(string path)
        {
            // .Result blocks until the response arrives; the body is read as a string whatever its
            // content type.
            Last = client.GetAsync(baseUrl + path).Result;
            return Last.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Posts the page's form back with its hidden fields, its selected options and the values given;
        /// asynchronously (as a control in an UpdatePanel does in a browser) when async is set.
        /// </summary>
        public string PostBack(string path, string page, IDictionary<string, string> values, bool async = false)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            // Hidden inputs such as the view state are sent back HTML-decoded, since
            // FormUrlEncodedContent encodes them again; a hidden input without a value attribute
            // is sent as empty.
            foreach (Match m in Regex.Matches(page, "<input[^>]*type=\"hidden\"[^>]*>"))
            {
                Match name = Regex.Match(m.Value, "name=\"([^\"]*)\""), value = Regex.Match(m.Value, "value=\"([^\"]*)\"");
                if (name.Success)
                    fields[name.Groups[1].Value] = value.Success ? WebUtility.HtmlDecode(value.Groups[1].Value) : "";
            }
            // Each select posts its selected option, whatever the attribute order, else its first
            // option, as a browser would; a select with no options posts nothing. Text inputs are
            // not collected, so their values must come in values.
            foreach (Match m in Regex.Matches(page, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Match selected = Regex.Match(m.Groups[2].Value, "<option[^>]*selected=\"selected\"[^>]*value=\"([^\"]*)\"|<option[^>]*value=\"([^\"]*)\"[^>]*selected=\"selected\"");
                Match first = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                if (selected.Success)
                    fields[m.Groups[1].Value] = WebUtility.HtmlDecode(selected.Groups[1].Value + selected.Groups[2].Value);
                else if (first.Success)
                    fields[m.Groups[1].Value] = WebUtility.HtmlDecode(first.Groups[1].Value);
            }
            // Given values override scraped ones and may add fields the page lacks, such as a
            // button's name or __EVENTTARGET.
            foreach (KeyValuePair<string, string> kvp in values)
                fields[kvp.Key] = kvp.Value;
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + path) { Content = new FormUrlEncodedContent(fields) };
            if (async)
                request.Headers.TryAddWithoutValidation("X-MicrosoftAjax", "Delta=true");
            Last = client.SendAsync(request).Result;
            return Last.Content.ReadAsStringAsync().Result;
        }

        /// <summary>A browser signed in as the user, with the page at path opened.</summary>
        public static Browser SignedIn(SiteFixture site, string userId, string password, string path, out string page)
        {
            Browser browser = new Browser(site);
            browser.SignIn(userId, password);
            page = browser.Get(path);
            return browser;
        }

        /// <summary>The table of a grid control, by its client id.</summary>
        public static string Grid(string page, string id)
        {
            // Lazy match from the grid's table to the first </table> followed by </div>; the id is
            // inserted as a regular expression, unescaped.
            return Regex.Match(page, "<table[^>]*id=\"" + id + "\".*?</table>\\s*</div>", RegexOptions.Singleline).Value;
        }

        public string SignIn(string userId, string password)
        {
            // The login form is fetched first so that its hidden fields go back with the
            // credentials; the result is the body of the post's response.
            string login = Get("/tablet/Login.aspx");
            return PostBack("/tablet/Login.aspx", login, new Dictionary<string, string> { { "txtUserId", userId }, { "txtPassword", password }, { "btnLogin", "Sign in" } });
        }
    }
}
