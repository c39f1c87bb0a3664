<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_trail_balance" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_trail_balance</asp:Content>
