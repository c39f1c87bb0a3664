<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_adj" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_adj
<p>Item <input id="item" onchange="find_item()" /> Unit <select id="unit" onchange="show_qty()"></select>
Currency <input id="curr" onchange="show_qty()" /> Type <input id="tr_type" value="1" onchange="show_qty()" />
Branch <input id="branch" value="1" onchange="show_qty()" /></p>
<p>Cost <span id="price"></span> Quantity <span id="qty"></span></p>
<script src="items.js"></script>
</asp:Content>
