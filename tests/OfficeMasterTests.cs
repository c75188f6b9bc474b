/*
 * Checks the office master page through the shared site. The public signup page must render it
 * with no menu and no logout. Signed-in providers get menu links built from the current query, and
 * an admin gets a practice selector that redirects. Requests for accounts outside the signed-in
 * provider go back to the providers home. Control ids are matched as rendered, with the ctl00_
 * prefix.
 */
using System.Net;
using Xunit;

[Collection("site")]
public class OfficeMasterTests
{
    private readonly Site site;

    public OfficeMasterTests(Site site)
    {
        this.site = site;
    }

    [Fact]
    public void SignupShowsTheMasterWithoutMenuAndLogout()
    {
        var page = new Browser(site).Get("/providers/signup.aspx");

        Assert.Equal(HttpStatusCode.OK, page.Status);
        Assert.Contains("<meta id=\"ctl00_keywords\" name=\"Keywords\"", page.Html);
        // The exact whitespace after the header link is compared, so any change to that markup's
        // layout fails this test.
        Assert.Contains("For Veterinarians & Service Providers</a>\r\n            </span>\r\n        </div>", page.Html);
        Assert.DoesNotContain("professionalMenu", page.Html);
        Assert.DoesNotContain("LinkLogout", page.Html);
    }

    [Fact]
    public void MenuLinksCarryTheQueryAndTheViewsLinkGivesWayToItsSelectedImage()
    {
        var browser = new Browser(site).SignIn("Happy Paws");

        string page = browser.Get("/providers/default.aspx?view=profile&accountid=1&professionalid=2").Html;
        // Each menu link is absolute, puts its own view first, then the current accountid and
        // professionalid, with ampersands HTML-encoded.
        Assert.Contains("href=\"http://127.0.0.1/providers/add_appointments.aspx?view=appointments&amp;accountid=1&amp;professionalid=2\"", page);
        Assert.Contains("href=\"http://127.0.0.1/providers/default.aspx?view=info&amp;accountid=1&amp;professionalid=2\"", page);
        Assert.Contains("href=\"http://127.0.0.1/providers/clients.aspx?view=clients&amp;accountid=1&amp;professionalid=2\"", page);
        // On view=profile the profile link is not rendered at all, and its selected image takes
        // its place.
        Assert.DoesNotContain("ctl00_professionalprofileLink", page);
        Assert.Contains("ctl00_professionalprofileSelected", page);

        // With no view, the info link is the one replaced by its selected image, so info acts as
        // the default view.
        page = browser.Get("/providers/default.aspx?accountid=1&professionalid=2").Html;
        Assert.Contains("ctl00_professionalprofileLink", page);
        Assert.DoesNotContain("ctl00_professionalinfoLink", page);
        Assert.Contains("ctl00_professionalinfoSelected", page);
    }

    [Fact]
    public void AdminChoosesAPracticeFromTheProviderAccounts()
    {
        var browser = new Browser(site).SignIn("Head Office").Get("/providers/default.aspx?view=profile&accountid=1&professionalid=1");
        Assert.Equal(new[] { "0=Select", "*1=Happy Paws", "3=Head Office", "4=Zoo Vets" }, browser.Options("practicesDropDown"));

        browser.Post("/providers/default.aspx?view=profile&accountid=1&professionalid=1", "__EVENTTARGET", "ctl00$practicesDropDown", "ctl00$practicesDropDown", "4");
        // The practice change keeps view=profile, swaps in the chosen accountid and drops
        // professionalid.
        Assert.Equal("/providers/default.aspx?view=profile&accountid=4", browser.Location);
        // A non-admin gets no practice options at all.
        Assert.Empty(new Browser(site).SignIn("Happy Paws").Get("/providers/default.aspx?accountid=1&professionalid=1").Options("practicesDropDown"));
    }

    [Fact]
    public void AccountThatIsNotAProviderOrAnotherPracticesIsSentBackToTheProvidersHome()
    {
        var browser = new Browser(site).SignIn("Happy Paws");

        // Id 2 and id 4 are both outside this provider's own account, and each is answered with a
        // redirect to /providers/.
        Assert.Equal("/providers/", browser.Get("/providers/default.aspx?accountid=2").Location);
        Assert.Equal("/providers/", browser.Get("/providers/default.aspx?accountid=4").Location);
    }

    [Fact]
    public void ProfessionalSelectorGoesToTheFirstProfessionalAndToTheChosenOne()
    {
        var browser = new Browser(site).SignIn("Head Office");
        // With no professionalid, the admin is redirected to a professional of the chosen
        // practice, here id 4.
        Assert.Equal("/providers/default.aspx?view=profile&accountid=4&professionalid=4", browser.Get("/providers/default.aspx?view=profile&accountid=4").Location);

        browser.Get("/providers/default.aspx?accountid=4&professionalid=4");
        Assert.Equal(new[] { "*4=Dee Vet", "3=Eve Young" }, browser.Options("professionalDropDown"));
        browser.Post("/providers/default.aspx?accountid=4&professionalid=4", "__EVENTTARGET", "ctl00$professionalDropDown", "ctl00$professionalDropDown", "3");
        Assert.Equal("/providers/default.aspx?accountid=4&professionalid=3", browser.Location);
    }

    [Fact]
    public void LogoutSignsOut()
    {
        var browser = new Browser(site).SignIn("Happy Paws").Get("/providers/default.aspx?accountid=1&professionalid=1");

        // The logout ImageButton is posted with click coordinates, as a browser submits an image
        // button, rather than through __EVENTTARGET.
        browser.Post("/providers/default.aspx?accountid=1&professionalid=1", "ctl00$LinkLogout.x", "5", "ctl00$LinkLogout.y", "5");
        Assert.Equal("/providers/login.aspx", browser.Location);
        Assert.StartsWith("/providers/login.aspx?ReturnUrl=", browser.Get("/providers/default.aspx").Location);
    }
}
