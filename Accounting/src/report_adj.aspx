<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_adj" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_adj</asp:Content>
