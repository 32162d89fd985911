using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using MySql.Data.MySqlClient;
namespace soltaNia
{
    public partial class officerLogin : System.Web.UI.Page
    {
        
        MySqlConnection connect;
        MySqlCommand command;
        string queryStr;
        
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void loginEventMethod(object sender, EventArgs e)
        {   String connString = ConfigurationManager.ConnectionStrings["melvinixConnString"].ToString();
            connect = new MySqlConnection(connString);
            connect.Open();
            queryStr = "";
            queryStr = "select count(*) from ieeewebdemo.officerlogin where officerFirstName=@officerName and officerPassword=@officerPassword";
            command = new MySqlCommand(queryStr, connect);
            command.Parameters.AddWithValue("@officerName", OfficerNameTextBox.Text);
            command.Parameters.AddWithValue("@officerPassword", OfficerPassTextBox.Text);
            int count = Convert.ToInt32(command.ExecuteScalar().ToString());
            connect.Close();
            if (count == 1)
            {
                connect.Open();
                string password1 = "select password from ieeewebdemo.officerlogin where officerFirstName=@officerName";
                command = new MySqlCommand(password1, connect);
                command.Parameters.AddWithValue("@officerName", OfficerNameTextBox.Text);
                connect.Close();
                FormsAuthentication.SetAuthCookie(OfficerNameTextBox.Text, false);
                Response.Redirect("welcome.aspx");
            }
        }
       
    }
}
