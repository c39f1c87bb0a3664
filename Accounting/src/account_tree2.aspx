<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_account_tree2" %>
<asp:Content ContentPlaceHolderID="main" runat="server">account_tree2</asp:Content>
