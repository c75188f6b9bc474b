<%@ Application Language="C#" %>
<script runat="server">
    // Mono reads web.config's <location> rules by folder, not by file: these pages of the providers' folder are
    // open to visitors, beside its login page (FormsAuthentication always lets that one through).
    void Application_AuthenticateRequest(object sender, EventArgs e)
    {
        string path = Request.AppRelativeCurrentExecutionFilePath;

        if (path == "~/providers/Login.aspx" || path == "~/providers/signup.aspx")
            Context.SkipAuthorization = true;
    }
</script>
