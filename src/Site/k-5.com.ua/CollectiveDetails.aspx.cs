/*
 * Sets the error display control and makes lvPageData visible for a system administrator, then
 * runs base initialization of the page.
 */
using System;

using i.LightSite.Web.Base;
using i.LightSite.Web.Controls.ContentHtmlText;

namespace dranenor
{
    public partial class CollectiveDetails : BaseHtmlTextPage
    {
        protected override void OnInit(EventArgs e)
        {
            base.ExceptionMgrDisplayInfoControl = this.emDisplayInfo;

            // The null check comes first, so anonymous requests never read SysAdmin.
            if ((base.CurrentUser != null) && base.CurrentUser.SysAdmin)
                this.lvPageData.Visible = true;
            base.OnInit(e);
        }
    }
}
