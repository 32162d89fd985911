/*
 * Shared master layout whose load handler hides the login area on the about and join pages and
 * shows it everywhere else.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;

namespace soltaNia
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // This is a case-insensitive substring test on the whole URL, query string included.
            // For example, "/Join.aspx?x=1" lowercases to a match and hides the view.
            if (Request.Url.ToString().ToLower().IndexOf("about.aspx") > -1 || Request.Url.ToString().ToLower().IndexOf("join.aspx") > -1)
            {
                HeadLoginView.Visible = false;
            }
            else
            {
                HeadLoginView.Visible = true;
            }
        }
    }
}
