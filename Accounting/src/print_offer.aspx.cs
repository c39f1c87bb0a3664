/*
 * Checks the new_transactions_normal permission on first load. If pageView is false, the user goes
 * to login with the current URL encoded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class pages_print_offer : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
       
        if (!IsPostBack)
        {
            VerifyPermission((int)Attend_processing.page_permision.new_transactions_normal);
            if (!pageView)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
        }
    }
}
