<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_customer_details" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_customer_details</asp:Content>
