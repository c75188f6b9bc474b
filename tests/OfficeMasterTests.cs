using System.Linq;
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
        Assert.Contains("For Veterinarians & Service Providers</a>\r\n            </span>\r\n        </div>", page.Html);
        Assert.DoesNotContain("professionalMenu", page.Html);
        Assert.DoesNotContain("LinkLogout", page.Html);
    }
}
