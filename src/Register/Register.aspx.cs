/*
 * Registers an officer when the button is clicked. Once both password boxes agree, it stores the
 * name with a freshly salted hash from officerLogin.HashPassword in the officerlogin table. It
 * then sends the user to the login page, which later checks that hash.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MySql.Data.MySqlClient;

namespace soltaNia.Register
{
    public partial class Register : System.Web.UI.Page
    {
        MySqlConnection connect;
        MySqlCommand command;
        string queryStr;
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void RegClickEvent(object sender, EventArgs e)
        {
            // If the two entries differ, the method does nothing and no message is shown.
            if (officerPassword.Text == reEnterPassword.Text)
            {
                String connString = ConfigurationManager.ConnectionStrings["melvinixConnString"].ToString();
                connect = new MySqlConnection(connString);
                connect.Open();
                queryStr = "INSERT INTO ieeewebdemo.officerlogin (officerFirstName, officerPassword)VALUES(@officerName, @officerPassword)";
                command = new MySqlCommand(queryStr, connect);
                command.Parameters.AddWithValue("@officerName", officerName.Text);
                // A null stored value makes HashPassword pick a new random salt, so two officers
                // with the same password get different stored strings.
                command.Parameters.AddWithValue("@officerPassword", officerLogin.HashPassword(officerPassword.Text, null));
                // If the insert throws, the finally block still closes the connection. The
                // exception then propagates, so the redirect below is skipped.
                try { command.ExecuteNonQuery(); }
                finally { connect.Close(); }
                Response.Redirect("~/officerLogin.aspx");
            }
        }
    }
}
