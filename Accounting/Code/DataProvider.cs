/*
 * Lists an item's unit names ordered by u_val, so a piece at 1 and a box at 12 give piece, then
 * box.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

public class DataProvider
{
    // The names of the units an item is sold in.
    public static IEnumerable GetUnits(int item_id)
    {
        List<string> names = new List<string>();
        DataTable units = mohaseb.ControlBase.define_db2().Get_Data("select b.name from unit_item a,units b where a.unit_id=b.id and a.item_id=@p0 order by a.u_val", item_id);
        foreach (DataRow row in units.Rows)
            names.Add(row["name"].ToString());
        return names;
    }
}
