<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_units" %>
<asp:Content ContentPlaceHolderID="main" runat="server">units</asp:Content>
