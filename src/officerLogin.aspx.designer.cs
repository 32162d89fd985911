namespace soltaNia
{
    public partial class officerLogin
    {
        protected global::System.Web.UI.WebControls.TextBox OfficerNameTextBox;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected global::System.Web.UI.WebControls.TextBox OfficerPassTextBox;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;

        protected global::System.Web.UI.WebControls.Button loginbutton;
    }
}
