namespace dranenor
{
    public partial class Contacts
    {
        protected global::i.LightSite.ExceptionManager.emDisplayInfo emDisplayInfo;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText imgBl;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText titlePages;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText contactsBlockTextLeft;

        protected global::i.LightSite.Web.Controls.ContentHtmlText.ContentHtmlText contactsBlockTextRight;

        protected global::System.Web.UI.WebControls.LoginView lvPageData;
    }
}
