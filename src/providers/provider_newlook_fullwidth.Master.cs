/*
 * Master page for the provider screens: it guards access, fills the practice and professional
 * drop-downs, and turns menu clicks and drop-down changes into redirects. Page_Load checks the
 * session and query string first, then calls loadformdata on the first request only. Admins pick a
 * practice from all provider accounts, while other users are held to one practice and pick only a
 * professional. The chosen account and professional travel between pages in the accountid and
 * professionalid query values, and PracticeID and ProfessionalID are kept in ViewState across
 * postbacks. Errors are mailed through userprofileservice, not shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;

public partial class providers_provider_newlook_fullwidth : System.Web.UI.MasterPage
{
    /// <summary>
    /// Returns 0 until a value is stored, so redirects built from it carry professionalid=0 instead
    /// of failing.
    /// </summary>
    public int ProfessionalID
    {
        get
        {
            if ((int?)ViewState["ProfessionalID"] == null)
                return 0;

            return (int)ViewState["ProfessionalID"];
        }
        set
        {
            ViewState["ProfessionalID"] = value;
        }
    }
    /// <summary>
    /// Same ViewState pattern as ProfessionalID; loadformdata sets it only for non-admin users, to
    /// filter the professionals list.
    /// </summary>
    public int PracticeID
    {
        get
        {
            if ((int?)ViewState["PracticeID"] == null)
                return 0;

            return (int)ViewState["PracticeID"];
        }
        set
        {
            ViewState["PracticeID"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

             // Redirects when there is no provider session and the type is not createnew, or when
             // a non-admin asks for an accountid other than their own session account; the two are
             // compared as strings, so a session of 12 with accountid=15 is sent to login.
             if ((Session["petlogProvider"] == null && Request.QueryString["type"] != "createnew")
                 || ((bool?)Session["petAdmin"] != true && Request.QueryString["accountid"] != null && Request.QueryString["accountid"] != Convert.ToString(Session["petlogProvider"])))
            {
                Response.Redirect("~/providers/Login.aspx");
            }

             if (Request.QueryString["view"] != null)
             {
                
                 // Appointments and clients views hide the wiardmenuctrl menu.
                 if (Request.QueryString["view"].ToString() == "appointments" || Request.QueryString["view"].ToString() == "clients")
                 {
                     wiardmenuctrl.Visible = false;
                 }
                
             }
            // The drop-downs are bound only on the first request; on postbacks their items come
            // back from view state for the SelectedIndexChanged handlers.
            if (!IsPostBack)
            {
                loadformdata();

            }
        }
        catch (Exception ex)
        {
            // Response.Redirect ends the request by throwing ThreadAbortException, so that case is
            // not mailed as an error.
            if (!(ex is System.Threading.ThreadAbortException))
                userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }


    }
    
    /// <summary>
    /// Joins scheme, host and application path and makes sure the result ends in a slash: an
    /// application path of /app gets one appended, while the root path / already ends in one.
    /// </summary>
    public static string GetBasePath(Page page)
    {
        // Append the app name if present to the given URL.
        string url = page.Request.Url.Scheme + "://" + page.Request.Url.Host + page.Request.ApplicationPath;
        if (!url.EndsWith("/"))
        {
            url += "/";
        }
        return url;
    }

    private void loadformdata()
    {
        try
        {
            using (PetDataContext db = new PetDataContext())
            {
                bool? isadmin = (bool?)Session["petAdmin"];

                // Admin branch: the practice selector is shown and filled.
                if (isadmin == true && isadmin != null)
                {
                    pacticeselcontainer.Visible = true;
                    if (!IsPostBack)
                    {
                        // All provider accounts sorted by name, with a "Select" item of value 0
                        // put first so that index 0 means no practice chosen.
                        practicesDropDown.DataSource = db.Accounts.Where(u => u.provider == true).OrderBy(p => p.name);
                        practicesDropDown.DataBind();
                        practicesDropDown.Items.Insert(0, new ListItem("Select", "0"));
                        // The practice from the query is preselected only when it exists in the
                        // list; for any value other than 0, that account's professionals are then
                        // listed by "first last" name.
                        if (Request.QueryString["accountid"] != null && practicesDropDown.Items.FindByValue(Request.QueryString["accountid"]) != null)
                        {

                            practicesDropDown.Items.FindByValue(Request.QueryString["accountid"]).Selected = true;

                            if (Request.QueryString["accountid"].ToString() != "0")
                            {
                                professionalDropDown.DataSource = db.Accounts.Where(o => o.id == int.Parse(Request.QueryString["accountid"].ToString())).First().Professionals.Select(p => new { id = p.id, name = p.firstname + " " + p.lastname }).OrderBy(s => s.name);
                                professionalDropDown.DataBind();


                            }
                        }

                    }
                }
                else
                {
                    // Non-admin branch: the practice comes from the accountid query value if
                    // present, else from the session account; a non-numeric accountid makes
                    // int.Parse throw into the catch below.
                    pacticeselcontainer.Visible = false;
                    if (Request.QueryString["accountid"] != null)
                    {
                        this.PracticeID = int.Parse(Request.QueryString["accountid"].ToString());

                    }
                    else if (Session["petlogProvider"] != null)
                    {
                        this.PracticeID = (int)Session["petlogProvider"];
                    }

                    professionalDropDown.DataSource = db.Professionals
                        .Where(p => p.accountid == this.PracticeID)
                        .Select(p => new { id = p.id, name = p.firstname + " " + p.lastname })
                        .OrderBy(s => s.name);

                    professionalDropDown.DataBind();

                    // Preselects the professional from the query only when that id is in the bound
                    // list.
                    if (Request.QueryString["professionalid"] != null && professionalDropDown.Items.FindByValue(Request.QueryString["professionalid"]) != null)
                    {
                        professionalDropDown.Items.FindByValue(Request.QueryString["professionalid"].ToString()).Selected = true;
                    }


                    // A DropDownList with items reports index 0 when nothing was chosen, so
                    // ProfessionalID becomes the first listed professional; with an empty list it
                    // keeps its previous value.
                    if (professionalDropDown.SelectedIndex >= 0)
                        this.ProfessionalID = int.Parse(professionalDropDown.SelectedValue);
                }
            }
        }

        catch (Exception ex)
        {
            userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }
    }

    protected void practicesDropDown_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Picking "Select" goes to the info view with accountid=0; the redirect ends the request,
        // so the code below does not run.
        if (practicesDropDown.SelectedIndex == 0)
        {
            Response.Redirect("~/providers/default.aspx?view=info&accountid=" + ((DropDownList)sender).SelectedValue);
        }

        string appendurl = "";
        string pagename = "";
        string accountidnew = ((DropDownList)sender).SelectedValue;
        try
        {
            // The view decides the target page; any other view leaves pagename empty, so the
            // redirect goes to the providers folder itself.
            if (Request.QueryString["view"] != null)
            {
                if (Request.QueryString["view"].ToString() == "appointments")
                {
                    appendurl = "&view=appointments";
                    pagename = "add_appointments.aspx";
                }
            }
            if (Request.QueryString["view"] != null)
            {
                if (Request.QueryString["view"].ToString() == "clients")
                {
                    appendurl = "&view=clients";
                    pagename = "clients.aspx";
                }
            }
            // Takes the first professional of the newly chosen account, or 0 when the account has
            // none.
            using (PetDataContext db = new PetDataContext())
                this.ProfessionalID = db.Accounts.Where(o => o.id == int.Parse(((DropDownList)sender).SelectedValue)).First().Professionals.Select(p => p.id).FirstOrDefault();
            
        }
        catch (Exception ex)
        {

            userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }
        // Example: account 7 with professional 31 in the clients view gives
        // ~/providers/clients.aspx?accountid=7&professionalid=31&view=clients.
        Response.Redirect("~/providers/" + pagename + "?accountid=" + accountidnew + "&professionalid=" + this.ProfessionalID.ToString() + appendurl);
    }

    /// <summary>
    /// Keeps the current accountid query value (empty when absent) and switches only the
    /// professional, using the same view-to-page mapping as the practice handler.
    /// </summary>
    protected void professionalDropDown_SelectedIndexChanged(object sender, EventArgs e)
    {

        string appendurl = "";
        string pagename = "";
        string accountidnew = "";
        try
        {
            if (Request.QueryString["view"] != null)
            {
                if (Request.QueryString["view"].ToString() == "appointments")
                {
                    appendurl = "&view=appointments";
                    pagename = "add_appointments.aspx";
                }
            }
            if (Request.QueryString["view"] != null)
            {
                if (Request.QueryString["view"].ToString() == "clients")
                {
                    appendurl = "&view=clients";
                    pagename = "clients.aspx";
                }
            }
            if (Request.QueryString["accountid"] != null)
                accountidnew = Request.QueryString["accountid"].ToString();
            this.ProfessionalID = int.Parse(professionalDropDown.SelectedValue);
        }
        catch (Exception ex)
        {

            userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }

        Response.Redirect("~/providers/" + pagename + "?accountid=" + accountidnew + "&professionalid=" + this.ProfessionalID.ToString() + appendurl);


    }

    /// <summary>
    /// Clears both session keys, ends the session and the forms-authentication ticket, then returns
    /// to login.
    /// </summary>
    protected void LinkLogout_Click(object sender, EventArgs e)
    {
        Session.Remove("petlogProvider");
        Session.Remove("petAdmin");
        Session.Abandon();
        FormsAuthentication.SignOut();
        Response.Redirect("~/providers/login.aspx");


    }
    /// <summary>
    /// Does nothing unless the page has an accountid query value and the professional list has a
    /// selection; otherwise it opens the profile view for that professional.
    /// </summary>
    protected void staff_onserverclick(object sender, EventArgs e)
    {

        try
        {
            if (this.professionalDropDown.SelectedIndex >= 0 && Request.QueryString["accountid"] != null)
                this.ProfessionalID = int.Parse(this.professionalDropDown.SelectedValue);
            else
                return;
        }
        catch (Exception ex)
        {

            userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }
        Response.Redirect("~/providers/default.aspx?accountid=" + Request.QueryString["accountid"].ToString() + "&professionalid=" + this.ProfessionalID.ToString() + "&view=profile");
    }

    /// <summary>
    /// Unlike the other menu handlers, this one redirects even without an accountid, to the plain
    /// info view.
    /// </summary>
    protected void pactinfo_onserverclick(object sender, EventArgs e)
    {
        try
        {
            if (this.professionalDropDown.SelectedIndex >= 0)
                this.ProfessionalID = int.Parse(this.professionalDropDown.SelectedValue);
        }
        catch (Exception ex)
        {

            userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }
        string url = "";
        if (Request.QueryString["accountid"] != null)
        {
            url = "~/providers/default.aspx?accountid=" + Request.QueryString["accountid"].ToString() + "&professionalid=" + this.ProfessionalID.ToString() + "&view=info";
        }
        else
        {
            url = "~/providers/default.aspx?view=info";
        }

        Response.Redirect(url);
    }

    /// <summary>
    /// Same guard as staff_onserverclick; opens the clients page for the selected professional.
    /// </summary>
    protected void clients_onserverclick(object sender, EventArgs e)
    {
        try
        {
            if (this.professionalDropDown.SelectedIndex >= 0 && Request.QueryString["accountid"] != null)
                this.ProfessionalID = int.Parse(this.professionalDropDown.SelectedValue);
            else
                return;
        }
        catch (Exception ex)
        {

            userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }
        Response.Redirect("~/providers/clients.aspx?accountid=" + Request.QueryString["accountid"].ToString() + "&professionalid=" + this.ProfessionalID.ToString()  + "&view=clients");
    }

    /// <summary>
    /// Same guard again; opens the appointments page, with the explicit true ending the response
    /// after the redirect.
    /// </summary>
    protected void calendar_onserverclick(object sender, EventArgs e)
    {
        try
        {
            if (this.professionalDropDown.SelectedIndex >= 0 && Request.QueryString["accountid"] != null)
                this.ProfessionalID = int.Parse(this.professionalDropDown.SelectedValue);
            else
                return;
        }
        catch (Exception ex)
        {

            userprofileservice.Sendemailwithexception(ex.Message, ex.StackTrace);
        }

        Response.Redirect("~/providers/add_appointments.aspx?accountid=" + Request.QueryString["accountid"].ToString() + "&professionalid=" + this.ProfessionalID.ToString() + "&view=appointments", true);
    }
}
