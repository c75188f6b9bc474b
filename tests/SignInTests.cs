/*
 * Covers signing in. A wrong password re-renders the form with an error and sets no auth cookie. A
 * right one redirects to default.aspx and then on to the first professional. The capitalised
 * Login.aspx shows the form to visitors but forwards signed-in providers. Anonymous requests get a
 * ReturnUrl, and a signed-in non-provider sees an empty professional list.
 */
using System.Net;
using Xunit;

[Collection("site")]
public class SignInTests
{
    private readonly Site site;

    public SignInTests(Site site)
    {
        this.site = site;
    }

    [Fact]
    public void LoginRejectsAWrongPasswordAndLandsTheRightOneOnItsProfessionals()
    {
        var browser = new Browser(site).SignIn("Happy Paws", "wrong");
        Assert.Equal(HttpStatusCode.OK, browser.Status);
        Assert.Contains("Your login attempt was not successful", browser.Html);
        // The test treats a .MONOAUTH Set-Cookie as the forms ticket being issued.
        Assert.DoesNotContain(browser.SetCookies, c => c.StartsWith(".MONOAUTH="));

        browser.SignIn("Happy Paws");
        Assert.Equal("/providers/default.aspx", browser.Location);
        // SignIn leaves the session on the login redirect, so each Follow steps one redirect
        // further.
        Assert.Equal("/providers/default.aspx?accountid=1&professionalid=1", browser.Follow().Location);
        Assert.Equal(new[] { "*1=Ann Smith", "2=Bob Jones" }, browser.Follow().Options("professionalDropDown"));
    }

    [Fact]
    public void UpperCaseLoginForwardsASignedInProviderAndShowsAVisitorTheForm()
    {
        var browser = new Browser(site).Get("/providers/Login.aspx");
        Assert.Equal(HttpStatusCode.OK, browser.Status);
        Assert.Contains("Login1$UserName", browser.Html);

        Assert.Equal("/providers/", browser.SignIn("Happy Paws").Get("/providers/Login.aspx").Location);
    }

    [Fact]
    public void AnonymousVisitorIsSentToLogin()
    {
        Assert.StartsWith("/providers/login.aspx?ReturnUrl=", new Browser(site).Get("/providers/default.aspx").Location);
    }

    [Fact]
    public void AccountThatIsNotAProviderGetsNoProfessionals()
    {
        var page = new Browser(site).SignIn("Owner").Follow();

        Assert.Equal(HttpStatusCode.OK, page.Status);
        Assert.Empty(page.Options("professionalDropDown"));
    }
}
