<%@ Page Language="C#" Inherits="providers_login" %>
<html>
<body>
    <form runat="server">
        <asp:Login ID="Login1" runat="server" OnLoggedIn="OnLoggedIn" />
    </form>
</body>
</html>
