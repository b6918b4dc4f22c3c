namespace dranenor
{
    public partial class Articles
    {
        protected global::i.LightSite.ExceptionManager.emDisplayInfo emDisplayInfo;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText imgBl;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText titlePages;

        protected global::i.LightSite.ContentLine.Controls.ContentLine.ContentLine ArticlessBl;

        protected global::System.Web.UI.WebControls.LoginView lvPageData;
    }
}
