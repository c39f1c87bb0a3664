<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_adj" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_adj</asp:Content>
