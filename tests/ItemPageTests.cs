/*
 * Calls the item web methods of the offer and adjustment pages through a signed-in browser and
 * checks their JSON answers against TestData rows. The constructor grants the user view rights on
 * three page ids and signs in before each test, because xUnit builds a new instance per test.
 */
using System;
using System.IO;
using Xunit;

public class ItemPageTests
{
    readonly TestData data = new TestData();
    readonly Site site = new Site();

    public ItemPageTests()
    {
        // Rights rows are user, page, can_view and can_add, so each of the three pages gets view
        // without add.
        TestData.Insert("insert into user_rights values (@p0, @p1, 1, 0), (@p0, @p2, 1, 0), (@p0, @p3, 1, 0)", data.user_id,
            (int)Attend_processing.page_permision.new_transactions_normal, (int)Attend_processing.page_permision.adjs,
            (int)Attend_processing.page_permision.ability_to_edit_deletes);
        site.SignIn(data.user, "secret", "/src/logs.aspx");
    }

    [Fact]
    public void Item_is_found_by_name_in_the_users_company()
    {
        // Web method results come wrapped in a d property, and an unknown name gives null.
        Assert.Equal("{\"d\":[\"" + data.item_id + "\",\"" + data.item + "\"]}", site.Call("add_offer.aspx", "ProcessRequest_item_id", "{\"item_name_\":\"" + data.item + "\"}"));
        Assert.Equal("{\"d\":null}", site.Call("add_adj.aspx", "ProcessRequest_item_id", "{\"item_name_\":\"no such item\"}"));
    }

    [Fact]
    public void Units_of_the_item_are_listed()
    {
        Assert.Equal("{\"d\":[\"piece\",\"box\"]}", site.Call("add_offer.aspx", "ProcessRequest_units", "{\"item_id_\":" + data.item_id + "}"));
    }

    [Fact]
    public void Offer_shows_the_price_and_quantity_in_the_unit_and_branch()
    {
        site.Get("/src/add_offer.aspx");
        // A box is 12 pieces at price 10 in TST with rate 2, so 10*12/2 = 60. Branch 1 holds 120
        // pieces, which is 10 boxes.
        Assert.Equal("{\"d\":[\"60\",\"10\"]}", site.Call("add_offer.aspx", "ProcessRequest_qty",
            "{\"item_id_\":\"" + data.item_id + "\",\"unit_name_\":\"box\",\"curr_name_\":\"TST\",\"tr_type_\":\"1\",\"is_back_\":false,\"branch_id_\":\"1\",\"b_tr_id\":\"0\"}"));
    }

    [Fact]
    public void Adjustment_shows_the_cost_and_quantity_in_the_unit_and_branch()
    {
        site.Get("/src/add_adj.aspx");
        // The adjustment shows the cost of 2.5 per piece and branch 2's stock of 24 pieces.
        Assert.Equal("{\"d\":[\"2.5\",\"24\"]}", site.Call("add_adj.aspx", "ProcessRequest_qty",
            "{\"item_id_\":\"" + data.item_id + "\",\"unit_name_\":\"piece\",\"curr_name_\":\"TST\",\"tr_type_\":\"1\",\"is_back_\":false,\"branch_id_\":\"2\"}"));
    }

    [Fact]
    public void Bill_file_is_downloaded_or_reported_missing()
    {
        // This is the site's UploadFiles folder, four levels up from the test output directory.
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../Accounting/UploadFiles");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, data.tag + ".xml"), "<Invoice>" + data.tag + "</Invoice>");
        string id = TestData.Insert("insert into bills (xml_file) values (@p0)", data.tag + ".xml");
        string missing = TestData.Insert("insert into bills (xml_file) values ('missing.xml')");
        var file = site.Get("/src/download.ashx?id=" + id + "&fid=" + data.tag + ".xml&name=xml");
        Assert.Equal(data.tag + ".xml", file.Content.Headers.ContentDisposition.FileName);
        Assert.Equal("<Invoice>" + data.tag + "</Invoice>", Site.Text(file));
        Assert.Equal("No file is found", Site.Text(site.Get("/src/download.ashx?id=" + missing + "&fid=missing.xml&name=xml")));
    }
}
