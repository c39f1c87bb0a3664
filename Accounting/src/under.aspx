<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_under" %>
<asp:Content ContentPlaceHolderID="main" runat="server">under</asp:Content>
