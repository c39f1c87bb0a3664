/*
 * Base page that gives pages a database helper and turns the signed-in user's user_rights row for
 * a page id into view and add flags.
 */
using System;
using System.Data;
using System.Web.SessionState;
using System.Web.UI;

public class PageBase : Page, IRequiresSessionState
{
    protected bool pageView;
    protected bool pageAdd;

    // Reads the signed-in user's rights on the page; none when nobody is signed in.
    protected void VerifyPermission(int page_id)
    {
        // Both flags are reset first, so an anonymous user or a missing row leaves them false
        // instead of keeping earlier values.
        pageView = pageAdd = false;
        if (Session["user_id"] == null)
            return;
        DataTable rights = define_db().Get_Data("select can_view, can_add from user_rights where user_id=@p0 and page_id=@p1", Session["user_id"], page_id);
        if (rights.Rows.Count == 0)
            return;
        pageView = Convert.ToBoolean(rights.Rows[0]["can_view"]);
        pageAdd = Convert.ToBoolean(rights.Rows[0]["can_add"]);
    }

    protected DB.fun define_db()
    {
        return mohaseb.ControlBase.define_db2();
    }
}
