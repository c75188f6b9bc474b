<%@ Page Language="C#" MasterPageFile="~/providers/OfficeMaster.master" %>
<asp:Content ContentPlaceHolderID="head" runat="server" />
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server" />
