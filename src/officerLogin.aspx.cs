/*
 * Logs in an officer. The first query fetches the stored "salt:hash" string for the entered name.
 * The typed password is then rehashed with that salt, and a count query checks whether exactly one
 * row has both that name and that hash. On a match, a forms-authentication cookie is set for the
 * name and the user goes to the welcome page. Otherwise the page simply reloads. The hashing
 * helper is also called by registration, so both pages produce the same format.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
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
            // The salt must be read first, because the comparison below only works if the password
            // is rehashed with the exact salt stored at registration.
            command = new MySqlCommand("select officerPassword from ieeewebdemo.officerlogin where officerFirstName=@officerName", connect);
            command.Parameters.AddWithValue("@officerName", OfficerNameTextBox.Text);
            // With no matching row or a NULL column, stored becomes null. HashPassword then picks
            // a random salt, and the count below finds no row.
            string stored = command.ExecuteScalar() as string;
            queryStr = "select count(*) from ieeewebdemo.officerlogin where officerFirstName=@officerName and officerPassword=@officerPassword";
            command = new MySqlCommand(queryStr, connect);
            command.Parameters.AddWithValue("@officerName", OfficerNameTextBox.Text);
            // Equal password and salt give an identical string, which lets the database compare
            // hashes with plain equality.
            command.Parameters.AddWithValue("@officerPassword", HashPassword(OfficerPassTextBox.Text, stored));
            int count = Convert.ToInt32(command.ExecuteScalar().ToString());
            connect.Close();
            // Any count other than exactly one, whether zero or several matching rows, leaves the
            // user on this page with no message.
            if (count == 1)
            {
                connect.Open();
                string password1 = "select password from ieeewebdemo.officerlogin where officerFirstName=@officerName";
                command = new MySqlCommand(password1, connect);
                command.Parameters.AddWithValue("@officerName", OfficerNameTextBox.Text);
                connect.Close();
                // Passing false makes the authentication cookie last only for the browser session,
                // not across restarts.
                FormsAuthentication.SetAuthCookie(OfficerNameTextBox.Text, false);
                Response.Redirect("welcome.aspx");
            }
        }
       
        // Salted PBKDF2 as "salt:hash", with the salt that stored holds, else a new random one.
        internal static string HashPassword(string password, string stored)
        {
            // A null value, or one without a colon, gets a new 16-byte random salt. Otherwise the
            // base64 text before the first colon is decoded as the salt. Both paths use 10000
            // iterations.
            var pbkdf2 = stored?.Contains(":") != true ? new Rfc2898DeriveBytes(password, 16, 10000) : new Rfc2898DeriveBytes(password, Convert.FromBase64String(stored.Split(':')[0]), 10000);
            // The salt and the 16-byte key each encode to 24 base64 characters, so the result is
            // always 49 characters long.
            return Convert.ToBase64String(pbkdf2.Salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(16));
        }
    }
}
