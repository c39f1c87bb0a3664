/*
 * Makes a new database helper from the configured accounting connection string on each call.
 */
using System.Configuration;

namespace mohaseb
{
    public class ControlBase
    {
        public static DB.fun define_db2()
        {
            return new DB.fun(ConfigurationManager.ConnectionStrings["accounting"].ConnectionString);
        }
    }
}
