/*
 * After a successful login, this handler runs the PetService logged-in check against the current
 * context and stores user type 1 in session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class providers_login : System.Web.UI.Page
{
protected void OnLoggedIn(object sender, EventArgs e)
{

    PetService svc = new PetService();
    svc.isLogged(Context);

    Session["petlogUserType"] = 1;
}

}
