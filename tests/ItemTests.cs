/*
 * Calls the database helper and DataProvider directly against TestData rows, without going through
 * the web site.
 */
using Xunit;

public class ItemTests
{
    readonly TestData data = new TestData();

    [Fact]
    public void Item_is_found_by_name_within_its_company_only()
    {
        Assert.Equal(new[] { data.item_id, data.item }, TestData.db.get_item_id(data.item, data.comp_id.ToString()));
        // The next company id has no such item, so the lookup is limited to one company.
        Assert.Null(TestData.db.get_item_id(data.item, (data.comp_id + 1).ToString()));
        Assert.Null(TestData.db.get_item_id("no such item", data.comp_id.ToString()));
    }

    [Fact]
    public void Price_is_for_the_unit_in_the_currency()
    {
        // 10 * 12 / 2 = 60 for a box in TST.
        Assert.Equal(60, TestData.db.get_item_price(data.item_id, "TST", 1, false, "0", 1, "box"));
    }

    [Fact]
    public void Units_of_an_item_are_listed()
    {
        Assert.Equal(new[] { "piece", "box" }, DataProvider.GetUnits(int.Parse(data.item_id)));
    }
}
