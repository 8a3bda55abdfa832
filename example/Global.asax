<%@ Application Language="C#" %>
<%@ Import Namespace="System.Security.Principal" %>
<script runat="server">
    // The sign-in stand-in: each request is made by the user that web.config names, in the roles it lists.
    protected void Application_AuthenticateRequest(object sender, EventArgs e)
    {
        Context.User = new GenericPrincipal(new GenericIdentity(ConfigurationManager.AppSettings["UserName"]),
            ConfigurationManager.AppSettings["UserRoles"].Split(','));
    }
</script>
