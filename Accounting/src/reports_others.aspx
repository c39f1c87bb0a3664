<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_reports_others" %>
<asp:Content ContentPlaceHolderID="main" runat="server">reports_others</asp:Content>
