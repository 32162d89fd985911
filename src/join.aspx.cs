/*
 * Handles the join form. A click forwards to joinUser, which opens a connection with the shared
 * connection string and inserts the student ID, first name and last name into the join table.
 * Values go in as parameters, so text box content is never spliced into the SQL. Nothing is
 * checked or shown afterwards.
 */
using System;
using System.Configuration;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MySql.Data.MySqlClient;
namespace soltaNia
{
    public partial class join : System.Web.UI.Page
    {
        MySqlConnection connect;
        MySqlCommand command;
        string queryStr;
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void joinEventMethod(object sender, EventArgs e)
        {
            joinUser();
        }
        private void joinUser()
         {
                   
            String connString = ConfigurationManager.ConnectionStrings["melvinixConnString"].ToString();

            connect = new MySqlConnection(connString);
    
            connect.Open();
    
             queryStr = "";
    
            // The column list maps in order to the three parameters bound below, one per text box.
            queryStr = "INSERT INTO ieeewebdemo.join (stuID, firstname, lastname)VALUES(@stuID, @firstname, @lastname)";
    
            command = new MySqlCommand(queryStr, connect);
            command.Parameters.AddWithValue("@stuID", idTextBox.Text);
            command.Parameters.AddWithValue("@firstname", firstNameTextBox.Text);
            command.Parameters.AddWithValue("@lastname", lastNameTextBox.Text);
    
            // Running the command performs the insert. The finally block closes the connection
            // even when the insert throws.
            try { command.ExecuteReader(); }
    
            finally { connect.Close(); }
        }
        
    }
}
