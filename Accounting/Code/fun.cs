/*
 * Runs queries on MariaDB, opening a new connection for each one, with values bound by position as
 * @p0, @p1 and so on through the shared command helper. Get_Data fills a table, excute_query
 * returns one value as a string, and the item lookups build on these two.
 */
using System;
using System.Data;
using MySqlConnector;

namespace DB
{
    // Runs the site's SQL on MariaDB; values are passed as @p0, @p1, ...
    public class fun
    {
        readonly string connection_string;

        public fun(string connection_string)
        {
            this.connection_string = connection_string;
        }

        public DataTable Get_Data(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            // The adapter opens and closes the connection itself while filling, so no explicit
            // Open is needed.
            using (MySqlConnection con = new MySqlConnection(connection_string))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(command(sql, con, values)))
                adapter.Fill(table);
            return table;
        }

        // The first value the query returns, or null.
        public string excute_query(string sql, params object[] values)
        {
            using (MySqlConnection con = new MySqlConnection(connection_string))
            {
                con.Open();
                object value = command(sql, con, values).ExecuteScalar();
                // ExecuteScalar yields null when the query returns no rows.
                return value == null ? null : value.ToString();
            }
        }

        // The item of that name in that company: its id and name, or null.
        public string[] get_item_id(string item_name, string comp_id)
        {
            DataTable item = Get_Data("select id, name from items where name=@p0 and comp_id=@p1", item_name, comp_id);
            if (item.Rows.Count == 0)
                return null;
            return new string[] { item.Rows[0]["id"].ToString(), item.Rows[0]["name"].ToString() };
        }

        public double get_item_cost(string item_id)
        {
            return Convert.ToDouble(excute_query("select cost from items where id=@p0", item_id));
        }

        // The item's price for the unit, in the currency: price * u_val / rate.
        public double get_item_price(string item_id, string curr_name, int tr_type, bool is_back, string b_tr_id, int tr_type2, string unit_name)
        {
            // With price 10, a box of u_val 12 and currency rate 2, the result is 10*12/2 = 60.
            return Convert.ToDouble(excute_query("select i.price*a.u_val/c.rate from items i,unit_item a,units b,currencies c where a.item_id=i.id and a.unit_id=b.id and i.id=@p0 and b.name=@p1 and c.name=@p2", item_id, unit_name, curr_name));
        }

        static MySqlCommand command(string sql, MySqlConnection con, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con);
            // Parameter names follow argument order, so the first value binds to @p0.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }
    }
}
