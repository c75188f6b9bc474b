<%@ Page Language="C#" MasterPageFile="~/providers/provider_newlook_fullwidth.Master" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server" />
