/*
 * Signs a user in by checking that both fields are filled, then looking the name and password up
 * in the users table through the shared database helper. On a match it stores the user's id and
 * company in the session and sends the browser back.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

public partial class Account_Login : PageBase
{
    protected TextBox user_name;
    protected TextBox password;
    protected Label message;

    // Puts a stored user and its company into the session and returns to the page it came from.
    protected void sign_in_Click(object sender, EventArgs e)
    {
        if (user_name.Text.Length == 0 || password.Text.Length == 0)
        {
            message.Text = "Enter the user name and the password.";
            return;
        }
        DataTable user = define_db().Get_Data("select id, comp_id from users where name=@p0 and password=@p1", user_name.Text, password.Text);
        if (user.Rows.Count == 0)
        {
            message.Text = "The user name or the password is wrong.";
            return;
        }
        Session["user_id"] = user.Rows[0]["id"];
        Session["comp_id"] = user.Rows[0]["comp_id"];
        // Without a url query value the browser goes to the site root.
        Response.Redirect(Request.QueryString["url"] ?? "~/");
    }
}
