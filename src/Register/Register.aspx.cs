using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace soltaNia.Register
{
    public partial class Register : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void RegClickEvent(object sender, EventArgs e)
        {


        }
    }
}
