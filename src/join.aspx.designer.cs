namespace soltaNia
{
    public partial class join
    {
        protected global::System.Web.UI.WebControls.TextBox idTextBox;

        protected global::System.Web.UI.WebControls.TextBox firstNameTextBox;

        protected global::System.Web.UI.WebControls.TextBox lastNameTextBox;

        protected global::System.Web.UI.WebControls.Button joinButton;
    }
}
