<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_accounts" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_accounts</asp:Content>
