/*
 * Code-behind for the page reached after a successful officer login. Its empty load handler adds
 * no behaviour.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Permissions;
using MySql.Data.MySqlClient;

namespace soltaNia
{
    public partial class Welcome : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
