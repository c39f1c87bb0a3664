<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_offer" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_offer</asp:Content>
