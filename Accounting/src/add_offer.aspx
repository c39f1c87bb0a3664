<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_offer" %>
<asp:Content ContentPlaceHolderID="main" runat="server">add_offer
<p>Item <input id="item" onchange="find_item()" /> Unit <select id="unit" onchange="show_qty()"></select>
Currency <input id="curr" onchange="show_qty()" /> Type <input id="tr_type" value="1" onchange="show_qty()" />
Branch <input id="branch" value="1" onchange="show_qty()" /> Bill <input id="b_tr_id" value="0" onchange="show_qty()" /></p>
<p>Price <span id="price"></span> Quantity <span id="qty"></span></p>
<script src="items.js"></script>
</asp:Content>
