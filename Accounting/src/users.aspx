<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_users" %>
<asp:Content ContentPlaceHolderID="main" runat="server">users</asp:Content>
