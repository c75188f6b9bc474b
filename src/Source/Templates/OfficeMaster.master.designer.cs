using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class OfficeMaster
{
    protected HtmlMeta keywords;
    protected HtmlMeta description;
    protected HtmlLink Link1;
    protected HtmlLink Link4;
    protected HtmlLink Link2;
    protected ContentPlaceHolder head;
    protected ScriptManager ScriptManager1;
    protected ImageButton LinkLogout;
    protected HtmlAnchor professionalappointmentsLink;
    protected HtmlImage professionalappointmentsSelected;
    protected HtmlAnchor professionalprofileLink;
    protected HtmlImage professionalprofileSelected;
    protected HtmlAnchor professionalclienteLink;
    protected HtmlImage Img1;
    protected HtmlImage Img2;
    protected HtmlAnchor professionalinfoLink;
    protected HtmlImage professionalinfoSelected;
    protected HtmlGenericControl professionalMenu;
    protected DropDownList practicesDropDown;
    protected HtmlGenericControl practiceSelector;
    protected DropDownList professionalDropDown;
    protected HtmlGenericControl professionalSelector;
    protected ContentPlaceHolder ContentPlaceHolder1;
    protected HtmlForm form1;
}
