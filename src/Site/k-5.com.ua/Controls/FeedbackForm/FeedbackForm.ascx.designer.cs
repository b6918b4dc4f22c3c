namespace dranenor.Controls.FeedbackForm
{
    public partial class FeedbackForm
    {
        protected global::i.LightSite.ExceptionManager.emDisplayInfo emDisplayInfo;

        protected global::System.Web.UI.WebControls.Label lTitle;

        protected global::System.Web.UI.WebControls.Label lName;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.TextBox tbName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvName;

        protected global::System.Web.UI.WebControls.Label lPhone;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.TextBox tbPhone;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPhone;

        protected global::System.Web.UI.WebControls.Label lEmail;

        protected global::System.Web.UI.WebControls.TextBox tbEmail;

        protected global::System.Web.UI.WebControls.Label lData;

        protected global::System.Web.UI.WebControls.TextBox tbData;

        protected global::System.Web.UI.WebControls.Label lTime;

        protected global::System.Web.UI.WebControls.TextBox tbTime;

        protected global::System.Web.UI.WebControls.Label lComments;

        protected global::System.Web.UI.WebControls.TextBox tbComments;

        protected global::System.Web.UI.WebControls.Label recommendText;

        protected global::System.Web.UI.WebControls.Button bSendFeedback;
    }
}
