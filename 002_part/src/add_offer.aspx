<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_offer" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_offer</asp:Content>
