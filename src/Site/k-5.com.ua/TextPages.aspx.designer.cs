namespace dranenor
{
    public partial class TextPages
    {
        protected global::i.LightSite.ExceptionManager.emDisplayInfo emDisplayInfo;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText imgBl;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText titlePages;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText TextPagesBl;

        protected global::System.Web.UI.WebControls.LoginView lvPageData;
    }
}
