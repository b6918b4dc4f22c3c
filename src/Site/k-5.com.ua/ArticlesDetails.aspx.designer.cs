namespace dranenor
{
    public partial class ArticlesDetails
    {
        protected global::i.LightSite.ExceptionManager.emDisplayInfo emDisplayInfo;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText imgBlArt;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText titlePagesArt;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText ArticlesDetailsBl;

        protected global::System.Web.UI.WebControls.LoginView lvPageData;
    }
}
