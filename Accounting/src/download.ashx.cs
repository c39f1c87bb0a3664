/*
 * Sends a bill's stored XML file as a download. After the ability_to_edit_deletes check, it looks
 * up the bills row matching the id and fid query values. download_file then streams that file from
 * UploadFiles, or writes a not-found message.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data;

public partial class pages_download_ : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            VerifyPermission((int)Attend_processing.page_permision.ability_to_edit_deletes);
            // Response.Redirect ends the response, so the bill lookup below runs only when
            // pageView is true.
            if (!pageView)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));


            DB.fun db_ = define_db();

            // The name query value must equal the literal xml for any row to match.
            System.Data.DataTable tb1 = db_.Get_Data("select * from bills where id= '" + sql_value(Request.QueryString["id"]) + "' and xml_file='" + sql_value(Request.QueryString["fid"]) + "'  and 'xml'='" + sql_value(Request.QueryString["name"]) + "'");

            // No matching bill ends the request with an empty response.
            if (tb1 == null || tb1.Rows.Count==0)
                              return;

                download_file(tb1.Rows[0]["xml_file"].ToString(),"xml", tb1.Rows[0]["xml_file"].ToString());
        }
    }

    static string sql_value(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    void download_file(string r_filename,String doc_type,string d_filename)
    {
        string full_path= Server.MapPath("~/UploadFiles\\" +r_filename);

        if (!System.IO.File.Exists(full_path))
        {
            // not found handling
            Response.SuppressContent = false;
            Response.Write("No file is found");
            Response.End();            
            return;
        }

        // The stored file name is also the download name. doc_type "xml" yields the content type
        // application/xml.
        Response.AddHeader("Content-Disposition", "attachment; filename=" + d_filename); 

        Response.ContentType = "application/" + doc_type;
        Response.TransmitFile(full_path);
        Response.End();
    }

}
