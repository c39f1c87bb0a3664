<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_opening" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_opening</asp:Content>
