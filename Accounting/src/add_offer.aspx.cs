/*
 * Backs an offer entry page and its AJAX page methods. On first load it checks the
 * new_transactions_normal permission and caches item_balance in Session["item_balance"].
 * ProcessRequest_qty combines a price from get_item_price with the cached branch balance converted
 * into the chosen unit. The remaining methods resolve item ids and unit lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

public partial class pages_add_offer : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
       
        if (!IsPostBack)
        {
            VerifyPermission((int)Attend_processing.page_permision.new_transactions_normal);
            if (!pageView)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
            // A snapshot taken only on first load; later balance changes do not show until the
            // page is loaded again.
            Session["item_balance"] = define_db().Get_Data("select item_id as item_name, br_id, qty as item_qty from item_balance");
        }
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Session["mobile"] = null;
        if (Request.Browser.IsMobileDevice == true)
        {
            this.MasterPageFile = "~/Main2.Master";
            Session["mobile"] = "1";
        }
    }
    [WebMethod]
    public static string[] ProcessRequest_qty(string item_id_,string unit_name_, string curr_name_,string tr_type_,bool is_back_,string branch_id_,string b_tr_id)
    {

        DB.fun db_ = mohaseb.ControlBase.define_db2();
          
        // tr_type_ is parsed as an int and passed twice. A non-numeric value makes int.Parse throw
        // before any price is returned.
        double price = db_.get_item_price(item_id_, curr_name_, int.Parse(tr_type_), is_back_, "0",int.Parse(tr_type_), unit_name_);
        double qty = 0;
        // Base units per chosen unit. For example, a balance of 30 with u_val 6 returns a quantity
        // of 5.
        double u_val = double.Parse(db_.excute_query("select a.u_val from unit_item a,units b where a.unit_id=b.id  and a.item_id='" + sql_value(item_id_) + "' and b.name='" + sql_value(unit_name_) + "' "));
        System.Data.DataTable itembalance = HttpContext.Current.Session["item_balance"] as System.Data.DataTable;
        // Without the session snapshot, or without a row for this item and branch, the quantity
        // reported is 0.
        if(itembalance!=null)
        {
            System.Data.DataRow []drow= itembalance.Select(string.Format("item_name={0} and br_id={1}",item_id_,branch_id_));
            if (drow.Length > 0)
                qty = double.Parse(drow[0]["item_qty"].ToString()) / u_val;
        }
        return new string[] { price.ToString(), qty.ToString() };

    }

    static string sql_value(string value)
    {
        // Null becomes an empty string, and each ' is doubled before the value is spliced into the
        // query text.
        return value == null ? "" : value.Replace("'", "''");
    }
   
    [WebMethod]
    public static string[] ProcessRequest_item_id(string item_name_)
    {
        // An empty or null name returns null right away. Otherwise ids are looked up within
        // Session["comp_id"].
        if (item_name_ == null || item_name_.Length == 0)
            return null;
        DB.fun db_ = mohaseb.ControlBase.define_db2();
        return db_.get_item_id(item_name_, HttpContext.Current.Session["comp_id"].ToString());
    }

    [WebMethod]
    public static System.Collections.IEnumerable ProcessRequest_units(int item_id_)
    {
        return DataProvider.GetUnits(item_id_);
    }
}
