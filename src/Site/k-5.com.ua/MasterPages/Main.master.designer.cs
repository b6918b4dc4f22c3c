namespace dranenor.MasterPages
{
    public partial class MainMaster
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphHead;

        protected global::System.Web.UI.HtmlControls.HtmlForm mainForm;

        protected global::System.Web.UI.WebControls.PlaceHolder phHeader;

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divBtnsAdminPages;

        protected global::System.Web.UI.WebControls.LinkButton lkBtnAdminPages;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divEnableEditSkinControls;

        protected global::System.Web.UI.WebControls.CheckBox chbEnableEditSkinControls;

        protected global::System.Web.UI.WebControls.HyperLink hloginTrigger;

        protected global::System.Web.UI.WebControls.HyperLink hlGoToMainPage;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText lAddressFone;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText rAddressFone;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText schedule;

        protected global::i.LightSite.Web.Controls.iJQMenu mmTop;

        protected global::System.Web.UI.WebControls.LoginView LoginView1;

        protected global::i.LightSite.Web.Controls.iJQMenu leftNavBar;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText banner;

        protected global::dranenor.Controls.FeedbackForm.FeedbackForm fbForm;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphMain;

        protected global::i.LightSite.Web.Controls.iJQMenu mmBT;

        protected global::i.LightSite.Web.Controls.iJQMenu mmBt2;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText addressBt1;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText addressBt2;
    }
}
