<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_account_tree" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_account_tree</asp:Content>
