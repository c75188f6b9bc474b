using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class providers_provider_newlook_fullwidth
{
    protected HtmlGenericControl wiardmenuctrl;
    protected HtmlGenericControl pacticeselcontainer;
    protected DropDownList practicesDropDown;
    protected DropDownList professionalDropDown;
}
