/*
 * Master page for provider office pages; each load passes the current HTTP context to
 * PetService.isLoggedProvider.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class providers_officemaster_master : System.Web.UI.MasterPage
{
protected void Page_Load(object sender, EventArgs e)
{

PetService svc = new PetService();
svc.isLoggedProvider(Context);

}
}
