// add_offer and add_adj: finds the item by name, lists its units, and shows its price (cost) and quantity.
var item_id;

function find_item() {
    PageMethods.ProcessRequest_item_id($get('item').value, function (item) {
        item_id = item && item[0];
        $get('unit').options.length = 0;
        $get('price').innerHTML = $get('qty').innerHTML = item_id ? '' : 'No such item';
        if (item_id)
            PageMethods.ProcessRequest_units(item_id, function (units) {
                units.forEach(function (unit) { $get('unit').add(new Option(unit)); });
                show_qty();
            });
    });
}

function show_qty() {
    if (!item_id)
        return;
    var args = [item_id, $get('unit').value, $get('curr').value, $get('tr_type').value, false, $get('branch').value];
    if ($get('b_tr_id'))
        args.push($get('b_tr_id').value);
    args.push(function (r) { $get('price').innerHTML = r[0]; $get('qty').innerHTML = r[1]; });
    PageMethods.ProcessRequest_qty.apply(PageMethods, args);
}
