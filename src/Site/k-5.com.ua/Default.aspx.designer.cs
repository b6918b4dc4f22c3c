namespace dranenor
{
    public partial class Default
    {
        protected global::i.LightSite.ExceptionManager.emDisplayInfo emDisplayInfo;

        protected global::i.LightSite.ContentLine.Controls.ContentLine.ContentLineSlider.ContentLineSlider defSlider;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText ContentHtmlText1;

        protected global::System.Web.UI.WebControls.LoginView lvPageData;
    }
}
