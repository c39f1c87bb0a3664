<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_unit_item" %>
<asp:Content ContentPlaceHolderID="main" runat="server">unit_item</asp:Content>
