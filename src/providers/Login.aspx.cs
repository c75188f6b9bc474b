/*
 * Checks the provider login through PetService, then sends anyone whose provider session key is
 * set on to the providers home.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;

public partial class LoginPage : System.Web.UI.Page
{
  
    protected void Page_Load(object sender, EventArgs e)
    {
        PetService ps = new PetService();
        ps.isLoggedProvider(Context);
        if (Session["petlogProvider"] != null)
        {
            Response.Redirect("~/providers/");
        }
    }

   
}
