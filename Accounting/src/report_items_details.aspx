<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_items_details" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_items_details</asp:Content>
