/*
 * Master page for the provider area that runs the provider login check, then builds the view menu,
 * the practice selector and the professional selector for the account being viewed. State is
 * carried in the query string (view, accountid, professionalid), not in postback data: both
 * dropdown handlers rebuild a providers/default.aspx URL and redirect to it. The session keys
 * petAdmin and petlogProvider decide whether the practice list appears and which account a
 * non-admin may view. Logout clears these keys before ending the session.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class providers_newlook2 : System.Web.UI.MasterPage
{
    /// <summary>
    /// Server controls from the master's markup, referenced by their IDs.
    /// </summary>
    protected HtmlMeta keywords;
    protected HtmlMeta description;
    protected HtmlLink Link1;
    protected HtmlLink Link4;
    protected HtmlLink Link2;
    protected HtmlLink Link3;
    protected ContentPlaceHolder head;
    protected ScriptManager ScriptManager1;
    protected ImageButton LinkLogout;
    protected HtmlAnchor professionalappointmentsLink;
    protected HtmlImage professionalappointmentsSelected;
    protected HtmlAnchor professionalprofileLink;
    protected HtmlImage professionalprofileSelected;
    protected HtmlAnchor professionalinfoLink;
    protected HtmlImage professionalinfoSelected;
    protected HtmlGenericControl professionalMenu;
    protected DropDownList practicesDropDown;
    protected HtmlGenericControl practiceSelector;
    protected DropDownList professionalDropDown;
    protected HtmlGenericControl professionalSelector;
    protected ContentPlaceHolder ContentPlaceHolder1;
    protected HtmlForm form1;

    /// <summary>
    /// Typed view of the request profile; the cast throws if Context.Profile is not a
    /// DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        PetService svc = new PetService();
        svc.isLoggedProvider(Context);

        // A page whose runtime type name contains "signup" skips everything below, including the
        // account ownership check.
        if (Page.GetType().Name.Contains("signup"))
        {
            //the signup page lets the provider sign up directly.  there is no need for the 
            //menu options nor the logout button
            professionalMenu.Visible = false;
            LinkLogout.Visible = false;
        }
        else
        {

            // Menus, dropdowns and the access check are built only on the first request; postbacks
            // from the dropdowns are handled by the SelectedIndexChanged handlers, which redirect.
            if (!IsPostBack)
            {
                string basePath = GetBasePath(Page);
                // These hold ready-made query fragments such as "&accountid=5", or "" when the
                // parameter is absent, so they can be appended directly to the menu URLs.
                string accountId = (Request.QueryString["accountid"] != null ? "&accountid=" + Request.QueryString["accountid"] : "");
                string professionalid = (Request.QueryString["professionalid"] != null ? "&professionalid=" + Request.QueryString["professionalid"] : "");

                professionalappointmentsLink.HRef = basePath + "providers/default.aspx?view=appointments" + accountId + professionalid;
                professionalprofileLink.HRef = basePath + "providers/default.aspx?view=profile" + accountId + professionalid;
                professionalinfoLink.HRef = basePath + "providers/default.aspx?view=info" + accountId + professionalid;
                //Professional link in the header:
                string view = Request.QueryString["view"];
                // The current view's link is hidden and its "Selected" image is shown instead; any
                // value other than profile or appointments, including no view at all, is treated
                // as info.
                if (view == "profile")
                {
                    professionalappointmentsLink.Visible = true;
                    professionalprofileLink.Visible = false;
                    professionalinfoLink.Visible = true;
                    professionalprofileSelected.Visible = true;

                }
                else if (view == "appointments")
                {
                    professionalappointmentsLink.Visible = false;
                    professionalprofileLink.Visible = true;
                    professionalinfoLink.Visible = true;
                    professionalappointmentsSelected.Visible = true;
                }
                else //default view is info. no link necessary
                {
                    professionalappointmentsLink.Visible = true;
                    professionalprofileLink.Visible = true;
                    professionalinfoLink.Visible = false;
                    professionalinfoSelected.Visible = true;
                }


                //Practices Dropdown
                if (Session["petAdmin"] != null && (bool)Session["petAdmin"] == true)
                {
                    // Only a session with petAdmin set to true gets the practice list, which holds
                    // all provider accounts ordered by name.
                    PetDataContext db = new PetDataContext();

                    practicesDropDown.DataSource = db.Accounts.Where(u => u.provider == true).OrderBy(p => p.name);
                    practicesDropDown.DataBind();
                    // The "Select" entry is inserted after DataBind so binding cannot drop it, and
                    // it sits at index 0 with value "0".
                    practicesDropDown.Items.Insert(0, new ListItem("Select", "0"));
                    // FindByValue returns null for an account id that is not in the list, so the
                    // check falls back to "Select" instead of dereferencing null.
                    if (accountId != "" && practicesDropDown.Items.FindByValue(Request.QueryString["accountid"]) != null)
                    {
                        practicesDropDown.Items.FindByValue(Request.QueryString["accountid"].ToString()).Selected = true;
                    }
                    else
                    {
                        practicesDropDown.Items[0].Selected = true;//Select defaults to top selection
                    }
                    practicesDropDown.Visible = true;
                    practiceSelector.Visible = true;

                }
                else
                {
                    practicesDropDown.Visible = false;
                }
                

                //check that the account you are viewing is a provider account, and your own unless you are an admin. if not, reset session and send back to login
                int accountid=0;

                // The account is resolved from the query string first, then from the practice
                // dropdown, then from the session; a non-numeric value makes Int32.Parse throw.
                // With "Select" chosen, the dropdown yields "0".
                if (Request.QueryString["accountid"] != null)
                {
                    accountid = Int32.Parse(Request.QueryString["accountid"].ToString());
                }
                else if (practiceSelector.Visible)
                {
                    accountid = Int32.Parse(practicesDropDown.SelectedValue.ToString());
                }
                else if (Session["petlogProvider"] != null)
                {
                    accountid = Int32.Parse(Session["petlogProvider"].ToString());
                }

                // With accountid 0, meaning nothing was resolved, the ownership check is skipped.
                if (accountid != 0)
                {
                    PetDataContext db = new PetDataContext();
                    // The account must exist with provider set. When the practice selector is
                    // hidden, it must also equal petlogProvider in session; a missing session
                    // value unboxes to null, which never equals accountid. For example, a
                    // non-admin with petlogProvider 5 requesting accountid=6 is bounced.
                    if (!db.Accounts.Any(o => o.id == accountid && o.provider) || (!practiceSelector.Visible && (int?)Session["petlogProvider"] != accountid))
                    {
                        //bummer cousin.  not a provider account, or not yours.  bounce back to login
                        Session.Abandon();
                        // Response.Redirect with one argument ends the response, so the
                        // professionals dropdown below is not built for a rejected account.
                        Response.Redirect("~/providers/");
                    }
                }



                //Professionals dropdown
                professionalDropDown.DataSource = (from l in (new PetDataContext()).Professionals where l.accountid == (accountid) select new { id = l.id, name = l.firstname + " " + l.lastname }).OrderBy(s => s.name);
                // The list is filled with the resolved account's professionals, with first and
                // last name as the display text.
                professionalDropDown.DataBind();
                if (professionalid != "" && professionalDropDown.Items.FindByValue(Request.QueryString["professionalid"]) != null)
                {
                    professionalDropDown.Items.FindByValue(Request.QueryString["professionalid"].ToString()).Selected = true;
                }
                // On a first visit without professionalid, the first professional is chosen and
                // the handler is called directly, which redirects to the same view with that
                // professional's id added.
                if (professionalDropDown.Items.Count > 0 && Request.QueryString["professionalid"]==null)
                {
                   professionalDropDown.SelectedIndex = 0;
                   professionalDropDown_SelectedIndexChanged(sender, e);
                }

                professionalSelector.Visible = true;

            }
        }
    }

    public static string GetBasePath(System.Web.UI.Page page)
    {
        //get path to root
        string basePath = page.Request.Url.Scheme + "://" + page.Request.Url.Host + page.Request.ApplicationPath;
        if (!basePath.EndsWith("/")) { basePath += "/"; }
        return basePath;
    }

    /// <summary>
    /// Both session keys are removed before Abandon and the forms-auth sign-out, then the user is
    /// sent to the provider login page.
    /// </summary>
    protected void LinkLogout_Click(object sender, EventArgs e)
    {
        Session.Remove("petlogProvider");
        Session.Remove("petAdmin");
        Session.Abandon();
        FormsAuthentication.SignOut();
        Response.Redirect("~/providers/login.aspx");
    }

    protected void practicesDropDown_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList dd = (DropDownList)sender;


        string view = Request.QueryString["view"] != null ? "?view=" + Request.QueryString["view"] : "";
        // The first parameter gets "?" and any later one "&". For example, view=profile with
        // account 7 selected gives "?view=profile&accountid=7", and without a view it gives
        // "?accountid=7". No professionalid is passed, so the professional choice resets for the
        // new practice.
        string accountId = (view != "" ? "&" : "?") + "accountid=" + dd.SelectedValue;
        string professionalId = "";

        Response.Redirect(GetBasePath(Page) + "providers/default.aspx" + view + accountId + professionalId);
    }

    protected void professionalDropDown_SelectedIndexChanged(object sender, EventArgs e)
    {
        string view = Request.QueryString["view"] != null ? "?view=" + Request.QueryString["view"] : "";


        string accountId;
        // Without accountid in the query, the account is looked up from the selected
        // professional's record.
        if (Request.QueryString["accountid"] == null)
        {
            //get from selected professional
            accountId = (from p in (new PetDataContext()).Professionals where p.id == Int32.Parse(professionalDropDown.SelectedValue) select p.accountid).FirstOrDefault().ToString();
        }
        else
        {
            accountId = Request.QueryString["accountid"];
        }
        // This reuses the same separator rule as the practice handler: "&" after a view, otherwise
        // "?".
        accountId = accountId != null ? (view != "" ? "&" : "?") + "accountid=" + accountId : "";
        // The separator is "&" if either a view or an account fragment comes before it. For
        // example, view=info, account 5 and professional 12 give
        // "?view=info&accountid=5&professionalid=12".
        string professionalId = ((view != "" || accountId != "") ? "&" : "?") + "professionalid=" + professionalDropDown.SelectedValue;
        // The value "0" means no professional, so the parameter is dropped.
        if (professionalDropDown.SelectedValue == "0") { professionalId = ""; }



        Response.Redirect(GetBasePath(Page) + "providers/default.aspx" + view + accountId + professionalId);

    }

}
