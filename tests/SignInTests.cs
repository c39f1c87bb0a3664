/*
 * Checks sign-in and page access through the web site. Each test writes its own user and grants
 * rights rows with Right before signing in, then checks where the browser ends up and what the
 * page shows.
 */
using Xunit;

public class SignInTests
{
    readonly TestData data = new TestData();
    readonly Site site = new Site();

    void Right(Attend_processing.page_permision page, int view, int add)
    {
        TestData.Insert("insert into user_rights values (@p0, @p1, @p2, @p3)", data.user_id, (int)page, view, add);
    }

    [Fact]
    public void Signing_in_returns_to_the_page_asked_for()
    {
        Right(Attend_processing.page_permision.item_units, 1, 0);
        var response = site.SignIn(data.user, "secret", "/src/units.aspx");
        // The final request URI shows that the login page sent the browser back to the page it
        // asked for.
        Assert.Equal(Site.root + "/src/units.aspx", response.RequestMessage.RequestUri.ToString());
        Assert.Contains("<title>Main</title>", Site.Text(response));
    }

    [Fact]
    public void A_wrong_password_or_an_empty_field_stays_on_the_sign_in_page()
    {
        Assert.Contains("The user name or the password is wrong.", Site.Text(site.SignIn(data.user, "wrong", "/src/units.aspx")));
        Assert.Contains("Enter the user name and the password.", Site.Text(site.SignIn(data.user, "", "/src/units.aspx")));
        // Without signing in, a protected page sends the browser to the login page.
        Assert.Contains("/Account/Login.aspx", site.Get("/src/units.aspx").RequestMessage.RequestUri.ToString());
    }

    [Fact]
    public void A_page_needs_its_view_right_and_users_and_backup_db_their_add_right()
    {
        Right(Attend_processing.page_permision.item_units, 1, 0);
        Right(Attend_processing.page_permision.user_setting, 1, 0);
        // backup_db gets add without view and is expected to open, while users has only view and
        // is expected to be refused.
        Right(Attend_processing.page_permision.backup_db, 0, 1);
        site.SignIn(data.user, "secret", "/src/units.aspx");
        Assert.Contains("/Account/Login.aspx", site.Get("/src/report_move.aspx").RequestMessage.RequestUri.ToString());
        Assert.Contains("/Account/Login.aspx", site.Get("/src/users.aspx").RequestMessage.RequestUri.ToString());
        Assert.Contains("<body>backup_db</body>", Site.Text(site.Get("/src/backup_db.aspx")));
    }

    [Fact]
    public void A_mobile_browser_gets_the_mobile_master()
    {
        // This user agent string marks the browser as a phone.
        var phone = new Site("Mozilla/4.0 (iPhone; U; CPU like Mac OS X; en)");
        Right(Attend_processing.page_permision.item_units, 1, 0);
        Assert.Contains("<title>Main2</title>", Site.Text(phone.SignIn(data.user, "secret", "/src/units.aspx")));
    }

    [Fact]
    public void Logs_open_without_signing_in()
    {
        // No rights rows and no sign-in are needed here.
        Assert.Contains("<body>logs</body>", Site.Text(site.Get("/src/logs.aspx")));
    }
}
