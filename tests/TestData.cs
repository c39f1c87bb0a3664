using System;

// Rows the tests write: a company with an item in two units (box = 12 pieces), a currency,
// the item's stock in two branches and a user of that company.
class TestData
{
    public static readonly DB.fun db = mohaseb.ControlBase.define_db2();
    public readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
    public readonly int comp_id = new Random().Next(1000, int.MaxValue);
    public readonly string item, item_id, user, user_id;

    public TestData()
    {
        item = "pen " + tag;
        item_id = Insert("insert into items (name, comp_id, cost, price) values (@p0, @p1, 2.5, 10)", item, comp_id);
        string piece = Insert("insert into units (name) values ('piece')");
        string box = Insert("insert into units (name) values ('box')");
        Insert("insert into unit_item values (@p0, @p1, 1), (@p0, @p2, 12)", item_id, piece, box);
        Insert("replace into currencies values ('TST', 2)");
        Insert("insert into item_balance values (@p0, 1, 120), (@p0, 2, 24)", item_id);
        user = "user " + tag;
        user_id = Insert("insert into users (name, password, comp_id) values (@p0, 'secret', @p1)", user, comp_id);
    }

    public static string Insert(string sql, params object[] values)
    {
        return db.excute_query(sql + "; select last_insert_id()", values);
    }
}
