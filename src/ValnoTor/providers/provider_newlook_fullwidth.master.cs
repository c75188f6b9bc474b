/*
 * Full-width provider master page that exposes the request's profile and application instance as
 * typed properties and, on each load, passes the current context to PetService.isLoggedProvider.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;

public partial class providers_provider_newlook_fullwidth_master : System.Web.UI.MasterPage
{
    public DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        PetService svc = new PetService();
        svc.isLoggedProvider(Context);
    }
}
