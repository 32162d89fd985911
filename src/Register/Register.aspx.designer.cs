namespace soltaNia.Register
{
    public partial class Register
    {
        protected global::System.Web.UI.WebControls.TextBox officerName;

        protected global::System.Web.UI.WebControls.TextBox officerPassword;

        protected global::System.Web.UI.WebControls.TextBox reEnterPassword;

        protected global::System.Web.UI.WebControls.Button officerReg;
    }
}
