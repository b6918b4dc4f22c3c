namespace dranenor
{
    public partial class CollectiveDetails
    {
        protected global::i.LightSite.ExceptionManager.emDisplayInfo emDisplayInfo;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText CollectiveDetailsBl;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText backAllCollective;

        protected global::System.Web.UI.WebControls.LoginView lvPageData;
    }
}
