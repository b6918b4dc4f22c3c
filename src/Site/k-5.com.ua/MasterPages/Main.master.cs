/*
 * Adds jQuery and jQuery Migrate script tags to the page head during initialization, then runs
 * base initialization.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using i.LightSite.Web.Base;

using i.LightSite;
using i.LightSite.Web.Controls.SkinedControl;

namespace dranenor.MasterPages
{
    public partial class MainMaster : BaseMasterPage
    {
        protected override void OnInit(EventArgs e)
        {
            // Добавление jQuery на страницу
            Literal lit = new Literal();
            // ResolveClientUrl turns the app-relative path starting with ~ into a URL the browser
            // can load from the current page.
            lit.Text = string.Format("<script type='text/javascript' src='{0}'></script>", this.Page.ResolveClientUrl("~/Scripts/jquery-1.11.3.min.js"));

            // Добавление jQuery Migrate, обеспечивающего совместимость с устаревшими плагинами
            lit.Text = string.Format("{1}<script type='text/javascript' src='{0}'></script>", this.Page.ResolveClientUrl("~/Scripts/jquery-migrate-1.2.1.min.js"), lit.Text);

            // Добавление объявленного выше литерала в заголовок страницы
            this.Page.Header.Controls.Add(lit);

            // Base initialization runs after the script literal is already in the header.
            base.OnInit(e);
        }
    }
}
