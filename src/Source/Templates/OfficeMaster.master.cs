/*
 * Builds the shared navigation for provider pages. On the first request it writes menu links that
 * carry the current accountid and professionalid query values forward, and marks one entry as
 * selected according to the view value. For sessions flagged petAdmin it fills a practice list. It
 * then picks an account id from the query string, the practice list or the session, ends the
 * session and redirects when that id fails the check, and fills a professional list for that
 * account. The change handlers and the first-load auto-selection rebuild the URL and redirect, so
 * choices travel in the query string.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;

public partial class OfficeMaster : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        PetService petService = new PetService();
        // Runs before the signup check, so every page using this master, signup pages included,
        // goes through it.
        petService.isLoggedProvider(Context);

        // The check is on the runtime type name of the content page; matching pages get no menu or
        // logout link and skip everything below, postback or not.
        if (Page.GetType().Name.Contains("signup"))
        {
            professionalMenu.Visible = false;
            LinkLogout.Visible = false;
            return;
        }

        if (!IsPostBack)
        {
            #region professional menu 

            string basePath = GetBasePath(Page);

            // Each filter is either empty or begins with "&", so it can follow the fixed view
            // parameter; accountid=5 gives "&accountid=5".
            string accountIdFilter = Request.QueryString["accountid"] != null ? "&accountid=" + Request.QueryString["accountid"] : "";
            string professionalIdFilter = Request.QueryString["professionalid"] != null ? "&professionalid=" + Request.QueryString["professionalid"] : "";

            professionalappointmentsLink.HRef = basePath + "providers/add_appointments.aspx?view=appointments" + accountIdFilter + professionalIdFilter;
            professionalprofileLink.HRef = basePath + "providers/default.aspx?view=profile" + accountIdFilter + professionalIdFilter;
            professionalinfoLink.HRef = basePath + "providers/default.aspx?view=info" + accountIdFilter + professionalIdFilter;
            professionalclienteLink.HRef = basePath + "providers/clients.aspx?view=clients" + accountIdFilter + professionalIdFilter;

            string view = Request.QueryString["view"];

            // The current view's link is hidden and its selected marker shown instead; any other
            // view value, or none, is treated as info.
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
            else
            {
                professionalappointmentsLink.Visible = true;
                professionalprofileLink.Visible = true;
                professionalinfoLink.Visible = false;
                professionalinfoSelected.Visible = true;
            }

            #endregion

            #region practice selector

            // Casting to nullable bool makes a missing session key count as not admin.
            if ((Boolean?)Session["petAdmin"] == true)
            {
                using (PetDataContext db = new PetDataContext())
                {
                    practicesDropDown.DataSource = db.Accounts.Where(u => u.provider == true).OrderBy(p => p.name);
                    practicesDropDown.DataBind();
                }

                // The placeholder is added after binding so it sits at index 0, and its value 0
                // later means no account.
                practicesDropDown.Items.Insert(0, new ListItem("Select", "0"));


                // An accountid that is not among the listed practices falls back to the
                // placeholder.
                if (accountIdFilter != "" && practicesDropDown.Items.FindByValue(Request.QueryString["accountid"]) != null)
                {
                    practicesDropDown.Items.FindByValue(Request.QueryString["accountid"].ToString()).Selected = true;
                }
                else
                {
                    practicesDropDown.Items[0].Selected = true;
                }

                practicesDropDown.Visible = true;
                practiceSelector.Visible = true;
            }
            else
            {
                practicesDropDown.Visible = false;
            }


            #endregion

            #region checking if accountid belongs to provider accounts (a non-admin's own) otherwise abnormal login

            // The query string wins, then the admin's selection (0 for the placeholder), then the
            // session's provider id; 0 skips the check below.
            int accountid = 0;

            if (Request.QueryString["accountid"] != null)
                accountid = int.Parse(Request.QueryString["accountid"].ToString());
            else if (practiceSelector.Visible == true)
                accountid = int.Parse(practicesDropDown.SelectedValue.ToString());
            else if (Session["petlogProvider"] != null)
                accountid = int.Parse(Session["petlogProvider"].ToString());

            if (accountid != 0)
            {
                // The account must exist and be a provider, and non-admins must also match their
                // session id: a session of 7 with accountid=9 in the query fails.
                bool isproviderIdCorrectInternal = new PetDataContext().Accounts.Any(o => o.id == accountid && o.provider)
                    && (practiceSelector.Visible || (int?)Session["petlogProvider"] == accountid);

                if (isproviderIdCorrectInternal == false)
                {
                    Session.Abandon();
                    Response.Redirect("~/providers/");
                }
            }

            #endregion

            #region professional selector

            // Lists professionals of the resolved account as "first last", sorted by that full
            // name.
            professionalDropDown.DataSource = new PetDataContext().Professionals.Where(o => o.accountid == accountid).Select(p => new { id = p.id, name = p.firstname + " " + p.lastname }).OrderBy(s => s.name);
            professionalDropDown.DataBind();

            if (professionalIdFilter != "" && professionalDropDown.Items.FindByValue(Request.QueryString["professionalid"]) != null)
            {
                professionalDropDown.Items.FindByValue(Request.QueryString["professionalid"].ToString()).Selected = true;
            }

            // With no professionalid in the query, the first professional is chosen and the
            // handler runs directly, redirecting with its id; the next load then carries
            // professionalid, so this does not repeat.
            if (professionalDropDown.Items.Count > 0 && Request.QueryString["professionalid"] == null)
            {
                professionalDropDown.SelectedIndex = 0;
                professionalDropDown_SelectedIndexChanged(sender, e);
            }

            professionalSelector.Visible = true;

            #endregion
        }
    }

    public static string GetBasePath(System.Web.UI.Page page)
    {
        string basePath = page.Request.Url.Scheme + "://" + page.Request.Url.Host + page.Request.ApplicationPath;

        if (!basePath.EndsWith("/"))
        {
            basePath += "/";
        }

        return basePath;
    }


    protected void LinkLogout_Click(object sender, EventArgs e)
    {
        // Abandon takes effect at the end of the request, so the keys are removed first to clear
        // them for the rest of this one.
        Session.Remove("petlogProvider");
        Session.Remove("petAdmin");
        Session.Abandon();

        FormsAuthentication.SignOut();

        Response.Redirect("~/providers/login.aspx");
    }

    #region search tools

    protected void practicesDropDown_SelectedIndexChanged(object sender, EventArgs e)
    {
        string viewFilter = Request.QueryString["view"] != null ? "?view=" + Request.QueryString["view"] : "";
        // Always targets providers/default.aspx and drops any professionalid, so a newly chosen
        // practice starts without one.
        string accountFilter = (viewFilter != "" ? "&" : "?") + "accountid=" + ((DropDownList)sender).SelectedValue;
        string professionalFilter = "";

        Response.Redirect(GetBasePath(Page) + "providers/default.aspx" + viewFilter + accountFilter + professionalFilter);
    }

    protected void professionalDropDown_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Each later part starts with "&" or "?" depending on whether anything precedes it.
        string viewFilter = Request.QueryString["view"] != null ? "?view=" + Request.QueryString["view"] : "";

        string accountFilter;

        if (Request.QueryString["accountid"] == null)
        {
            // Without an accountid in the query, the account is taken from the selected
            // professional's record.
            accountFilter = new PetDataContext().Professionals.Where(p => p.id == int.Parse(professionalDropDown.SelectedValue)).FirstOrDefault().accountid.ToString();
        }
        else
        {
            accountFilter = Request.QueryString["accountid"];
        }

        accountFilter = accountFilter != null ? (viewFilter != "" ? "&" : "?") + "accountid=" + accountFilter : "";

        string professionalFilter = (viewFilter != "" || accountFilter != "" ? "&" : "?") + "professionalid=" + professionalDropDown.SelectedValue;

        // A selected value of "0" leaves professionalid out of the URL.
        if (professionalDropDown.SelectedValue == "0")
            professionalFilter = "";


        // The app-relative path begins with "~/", which Substring(2) removes, so
        // "~/providers/clients.aspx" redirects to base path plus "providers/clients.aspx".
        Response.Redirect(GetBasePath(Page) + Request.AppRelativeCurrentExecutionFilePath.Substring(2) + viewFilter + accountFilter + professionalFilter);
    }

    #endregion
}
