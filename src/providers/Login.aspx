<%@ Page Language="C#" Inherits="LoginPage" %>
<html>
<body>
    <form runat="server">
        <asp:Login ID="Login1" runat="server" />
    </form>
</body>
</html>
