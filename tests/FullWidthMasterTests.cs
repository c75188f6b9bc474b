/*
 * Runs the full-width provider master page on the shared site, with one Browser session per test.
 * Each test signs in by account name and then checks redirects, dropdown contents and which
 * containers appear in the HTML. Postbacks set __EVENTTARGET to a control's ctl00-prefixed unique
 * name and, where needed, the dropdown's posted value, the way ASP.NET raises control events. One
 * test renames the professionals table through Site.Sql to force a database error and renames it
 * back in a finally block, so later tests on the same database still find it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

/// <summary>
/// Every class in the "site" collection gets the same Site instance, so all these tests share one
/// server process and one database, and xUnit does not run them in parallel.
/// </summary>
[Collection("site")]
public class FullWidthMasterTests
{
    /// <summary>
    /// With view=appointments the wizard menu is expected to be absent from the page.
    /// </summary>
    private const string Appointments = "/providers/add_appointments.aspx?accountid=1&professionalid=2&view=appointments";
    private readonly Site site;

    public FullWidthMasterTests(Site site)
    {
        this.site = site;
    }

    [Fact]
    public void SessionWithoutAProviderIsSentToLogin()
    {
        // A signed-in account with no provider id is sent to the capitalised Login.aspx. Anonymous
        // visitors are sent to the lower-case login.aspx with a ReturnUrl instead.
        Assert.Equal("/providers/Login.aspx", new Browser(site).SignIn("Owner").Get("/providers/add_appointments.aspx").Location);
    }

    [Fact]
    public void ProviderSeesItsProfessionalsAndTheWizardMenuOnlyOutsideAppointmentsAndClients()
    {
        var browser = new Browser(site).SignIn("Happy Paws");

        browser.Get(Appointments);
        Assert.Equal(HttpStatusCode.OK, browser.Status);
        // Options come back as value=text with a star on the selected one, so this checks that
        // professionalid=2 from the query string is the selected professional.
        Assert.Equal(new[] { "1=Ann Smith", "*2=Bob Jones" }, browser.Options("professionalDropDown"));
        Assert.DoesNotContain("wiardmenuctrl", browser.Html);
        Assert.DoesNotContain("pacticeselcontainer", browser.Html);
        Assert.DoesNotContain("wiardmenuctrl", browser.Get("/providers/clients.aspx?accountid=1&professionalid=2&view=clients").Html);
        // Without a view parameter the wizard menu is rendered, while view=clients or
        // view=appointments hides it.
        Assert.Contains("wiardmenuctrl", browser.Get("/providers/clients.aspx?accountid=1&professionalid=2").Html);
        // A non-admin who asks for an account id other than its own is redirected to login.
        Assert.Equal("/providers/Login.aspx", browser.Get("/providers/add_appointments.aspx?accountid=4").Location);
    }

    [Fact]
    public void AdminSeesThePracticesAndTheChosenPracticesProfessionals()
    {
        var browser = new Browser(site).SignIn("Head Office").Get("/providers/clients.aspx?accountid=4&view=clients");

        // The admin list starts with 0=Select, then lists provider accounts with the query's
        // accountid starred. Id 2 does not appear.
        Assert.Equal(new[] { "0=Select", "1=Happy Paws", "3=Head Office", "*4=Zoo Vets" }, browser.Options("practicesDropDown"));
        // No professionalid is in the query, so no professional is starred.
        Assert.Equal(new[] { "4=Dee Vet", "3=Eve Young" }, browser.Options("professionalDropDown"));
    }

    [Fact]
    public void PracticeAndProfessionalChangesRedirectAsCoded()
    {
        const string Clients = "/providers/clients.aspx?accountid=1&view=clients";
        var admin = new Browser(site).SignIn("Head Office").Get(Clients);
        Assert.Equal("/providers/clients.aspx?accountid=4&professionalid=3&view=clients", admin.Post(Clients, "__EVENTTARGET", "ctl00$practicesDropDown", "ctl00$practicesDropDown", "4").Location);
        // The page is fetched again before this post because the previous Post left the redirect's
        // body in Html, which holds no hidden form fields. Choosing 0 sends the admin to the info
        // view with accountid=0.
        Assert.Equal("/providers/default.aspx?view=info&accountid=0", admin.Get(Clients).Post(Clients, "__EVENTTARGET", "ctl00$practicesDropDown", "ctl00$practicesDropDown", "0").Location);

        var provider = new Browser(site).SignIn("Happy Paws").Get(Appointments);
        // A provider changing the professional keeps its accountid and view, and only
        // professionalid changes.
        Assert.Equal("/providers/add_appointments.aspx?accountid=1&professionalid=1&view=appointments", provider.Post(Appointments, "__EVENTTARGET", "ctl00$professionalDropDown", "ctl00$professionalDropDown", "1").Location);
    }

    [Fact]
    public void WizardMenuLinksRedirectWithTheChosenProfessional()
    {
        const string Page = "/providers/add_appointments.aspx?accountid=1&professionalid=2";
        var browser = new Browser(site).SignIn("Happy Paws");

        // Each wizard link, posted as the event target with professional 2 in the dropdown, should
        // redirect to its page with the matching view.
        foreach (var link in new[]
        {
            Tuple.Create("staffLink", "/providers/default.aspx?accountid=1&professionalid=2&view=profile"),
            Tuple.Create("pactinfoLink", "/providers/default.aspx?accountid=1&professionalid=2&view=info"),
            Tuple.Create("clientsLink", "/providers/clients.aspx?accountid=1&professionalid=2&view=clients"),
            Tuple.Create("calendarLink", "/providers/add_appointments.aspx?accountid=1&professionalid=2&view=appointments"),
        })
        {
            // The page is re-fetched on every pass so Post finds fresh hidden fields instead of
            // the last redirect's body.
            browser.Get(Page).Post(Page, "__EVENTTARGET", "ctl00$" + link.Item1, "ctl00$professionalDropDown", "2");
            Assert.Equal(link.Item2, browser.Location);
        }
    }

    [Fact]
    public void LogoutSignsOut()
    {
        var browser = new Browser(site).SignIn("Happy Paws").Get(Appointments);

        // The logout postback redirects to login. The next protected request then carries a
        // ReturnUrl, which shows the auth cookie is gone.
        Assert.Equal("/providers/login.aspx", browser.Post(Appointments, "__EVENTTARGET", "ctl00$LinkLogout").Location);
        Assert.StartsWith("/providers/login.aspx?ReturnUrl=", browser.Get(Appointments).Location);
    }

    [Fact]
    public void ErrorOnTheWayIsEmailed()
    {
        // The site drops mail as .eml files in this directory. Files already present are
        // remembered so the new one can be found as the difference.
        string mail = Path.Combine(Site.Root, "src/App_Data/mail");
        string[] before = Directory.GetFiles(mail, "*.eml");
        var browser = new Browser(site).SignIn("Happy Paws");

        // Without the table, the page's data load fails, yet the response is still expected to be
        // 200, so the error must be handled and mailed.
        site.Sql("ALTER TABLE professionals RENAME TO professionals_away;");
        try
        {
            Assert.Equal(HttpStatusCode.OK, browser.Get(Appointments).Status);
        }
        finally
        {
            // Restored in finally so the shared database is whole even when the assertion fails.
            site.Sql("ALTER TABLE professionals_away RENAME TO professionals;");
        }

        // The database's message spans two lines: the subject holds the first, the body all of it.
        string eml = File.ReadAllText(Directory.GetFiles(mail, "*.eml").Except(before).Single());
        // Mail headers end at the first blank line, so everything before it is the header block.
        string headers = eml.Substring(0, eml.IndexOf("\r\n\r\n"));
        Assert.Contains("To: errors@localhost", headers);
        // The subject must end right after the first line of the database message. The second
        // line's text must be absent from the headers but present in the body.
        Assert.Contains("Subject: Error: SQLite error\r\n", headers);
        Assert.DoesNotContain("no such table", headers);
        Assert.Contains("no such table: professionals", eml);
        // The body carries the stack trace, which names the master's data-loading method.
        Assert.Contains("at providers_provider_newlook_fullwidth.loadformdata", eml);
    }
}
