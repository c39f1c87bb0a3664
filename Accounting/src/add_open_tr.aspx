<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_open_tr" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_open_tr</asp:Content>
