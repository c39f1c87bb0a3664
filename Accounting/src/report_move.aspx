<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_move" %>
<asp:Content ContentPlaceHolderID="main" runat="server">report_move</asp:Content>
