<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_daily" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_daily</asp:Content>
