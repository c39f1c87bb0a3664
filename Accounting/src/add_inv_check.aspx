<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_inv_check" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_inv_check</asp:Content>
