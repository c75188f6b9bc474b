using System.Linq;
using System.Web;
using System.Web.Security;

public class PetService
{
    // Puts the signed-in user's account into the session: its id as petlogProvider when it is a provider
    // account, and whether it is an admin as petAdmin. Right after sign-in (OnLoggedIn) the request is still
    // anonymous and the user's name is in the forms ticket that the response carries.
    public void isLogged(HttpContext context)
    {
        string name = context.User != null && context.User.Identity.IsAuthenticated ? context.User.Identity.Name : null;

        if (name == null && context.Response.Cookies.AllKeys.Contains(FormsAuthentication.FormsCookieName))
        {
            name = FormsAuthentication.Decrypt(context.Response.Cookies[FormsAuthentication.FormsCookieName].Value).Name;
        }

        Account account = new PetDataContext().Accounts.FirstOrDefault(a => a.name == name);

        if (account == null)
            return;

        if (account.provider)
            context.Session["petlogProvider"] = account.id;

        // Set for every account found, provider or not.
        context.Session["petAdmin"] = account.admin;
    }

    /// <summary>
    /// Looks the account up only while the session has no provider id. For an account that is not a
    /// provider that id stays null, so every authenticated request repeats the lookup.
    /// </summary>
    public void isLoggedProvider(HttpContext context)
    {
        if (context.Session["petlogProvider"] == null && context.Request.IsAuthenticated)
            isLogged(context);
    }
}
