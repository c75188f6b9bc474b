/*
 * Starts the web site once per test collection and lets tests talk to it. Site builds a fresh
 * SQLite file from the schema and seed scripts, launches start.sh with PET_DB pointing at it, and
 * polls the login page until it answers. Dispose sends SIGTERM and waits. Browser keeps a cookie
 * jar and never follows redirects, so each call records status, Location, cookies and body for the
 * test to assert. Post rebuilds the ASP.NET form from the last response's hidden inputs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

// The site as the README's start command serves it, on free loopback ports, with a database of its own.
public sealed class Site : IDisposable
{
    /// <summary>
    /// Four levels above the test binary's directory; every relative path below resolves against
    /// it.
    /// </summary>
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    public readonly int Port = FreePort();
    /// <summary>
    /// A new GUID-named temp file per Site, so each run starts from its own data.
    /// </summary>
    public readonly string Database = Path.Combine(Path.GetTempPath(), "pet-test-" + Guid.NewGuid() + ".db");
    private readonly Process process;

    public Site()
    {
        // The three scripts are joined in this order, schema first and then the seed rows, and
        // piped to sqlite3 in one run.
        Sql(string.Concat(new[] { "src/App_Data/schema.sql", "stubs/users.sql", "tests/data.sql" }.Select(f => File.ReadAllText(Path.Combine(Root, f)))));

        // start.sh gets the site's port and a second free port as arguments.
        var start = new ProcessStartInfo("bash", "start.sh " + Port + " " + FreePort()) { WorkingDirectory = Root, UseShellExecute = false };
        start.EnvironmentVariables["PET_DB"] = Database;
        process = Process.Start(start);

        // Up to 180 tries one second apart. The Sleep sits in the loop's increment, so it runs
        // only after a try that did not return.
        for (int i = 0; i < 180; i++, Thread.Sleep(1000))
        {
            try
            {
                // Connection errors while the server is still booting are swallowed, and the loop
                // tries again.
                if (new Browser(this).Get("/providers/login.aspx").Status == HttpStatusCode.OK)
                    return;
            }
            catch (Exception)
            {
            }
        }
        throw new TimeoutException("the site did not start");
    }

    public void Dispose()
    {
        // Shutdown waits at most 30 seconds for the server process.
        Run("kill", "-TERM " + process.Id, "");
        process.WaitForExit(30000);
    }

    public void Sql(string statements)
    {
        // The database path is quoted so a temp directory with spaces still works. The statements
        // go in on stdin.
        Run("sqlite3", "\"" + Database + "\"", statements);
    }

    private static void Run(string file, string arguments, string input)
    {
        var run = Process.Start(new ProcessStartInfo(file, arguments) { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardInput = true });
        run.StandardInput.Write(input);
        // Closing stdin gives the child end of input, so it can exit and WaitForExit returns.
        run.StandardInput.Close();
        run.WaitForExit();
    }

    private static int FreePort()
    {
        // Port 0 lets the OS choose a free loopback port, which is read back and then released.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}

/// <summary>
/// Ties the "site" collection name to one Site built before its first test and disposed after its
/// last.
/// </summary>
[CollectionDefinition("site")]
public sealed class SiteCollection : ICollectionFixture<Site>
{
}

// A browser's session: cookies, no automatic redirects, and postbacks that send the page's own hidden fields.
public sealed class Browser
{
    private readonly Site site;
    private readonly HttpClient http;
    public HttpStatusCode Status;
    public string Location;
    public string Html;
    public IEnumerable<string> SetCookies;

    public Browser(Site site)
    {
        this.site = site;
        // Redirects are not followed so tests can assert each Location. The cookie container
        // carries the session and auth cookies across calls.
        http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
    }

    public Browser Get(string path)
    {
        return Send(new HttpRequestMessage(HttpMethod.Get, Url(path)));
    }

    // Posts the page back as a browser does: its hidden fields, then the given name/value pairs.
    public Browser Post(string path, params string[] fields)
    {
        // Matches only hidden inputs written in type, name, id, value order with a word-character
        // name. Values are HTML-decoded before being posted back, and a repeated name makes
        // ToDictionary throw.
        var form = Regex.Matches(Html, "<input type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        // The given fields are name, value pairs that override hidden fields of the same name. For
        // example, "__EVENTTARGET", "ctl00$LinkLogout" sets one field.
        for (int i = 0; i < fields.Length; i += 2)
            form[fields[i]] = fields[i + 1];
        return Send(new HttpRequestMessage(HttpMethod.Post, Url(path)) { Content = new FormUrlEncodedContent(form) });
    }

    public Browser Follow()
    {
        return Get(Location);
    }

    public Browser SignIn(string name, string password = "secret")
    {
        // Fetches the login page first so the post carries its hidden fields, then submits the
        // Login1 control. The session is left on the login response.
        return Get("/providers/login.aspx").Post("/providers/login.aspx", "Login1$UserName", name, "Login1$Password", password, "Login1$LoginButton", "Log In");
    }

    // The page's options in a list, as "value=text", the selected one marked with a star.
    public string[] Options(string list)
    {
        // The lazy match with Singleline stops at the list's own closing tag. A missing list gives
        // an empty match and so an empty array. For example, an option with selected="selected",
        // value 2 and text X becomes "*2=X".
        string select = Regex.Match(Html, "<select name=\"ctl00\\$" + list + "\".*?</select>", RegexOptions.Singleline).Value;
        return Regex.Matches(select, "<option( selected=\"selected\")? value=\"([^\"]*)\">([^<]*)</option>")
            .Cast<Match>().Select(m => (m.Groups[1].Success ? "*" : "") + m.Groups[2].Value + "=" + m.Groups[3].Value).ToArray();
    }

    private Uri Url(string path)
    {
        return new Uri(new Uri("http://127.0.0.1:" + site.Port), path);
    }

    private Browser Send(HttpRequestMessage request)
    {
        HttpResponseMessage response = http.SendAsync(request).Result;
        Status = response.StatusCode;
        Location = response.Headers.Location == null ? null : (response.Headers.Location.IsAbsoluteUri ? response.Headers.Location.PathAndQuery : response.Headers.Location.OriginalString);
        SetCookies = response.Headers.Contains("Set-Cookie") ? response.Headers.GetValues("Set-Cookie") : new string[0];
        // The body is read even for redirects, which is why a Post right after a redirect finds no
        // form fields.
        Html = response.Content.ReadAsStringAsync().Result;
        return this;
    }
}
