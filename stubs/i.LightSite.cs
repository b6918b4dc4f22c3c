// Stand-in for i.LightSite, the CMS framework that no registry here serves: only the types and
// members the site uses. The content controls read ~/App_Data/Content.xml; users are the
// administrator accounts in Web.config's forms credentials.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using i.LightSite.ExceptionManager;
using i.LightSite.Web.Controls.SkinedControl;

namespace i.LightSite
{
    public class SiteUser
    {
        public SiteUser(string name)
        {
            AuthenticationSection section = (AuthenticationSection)WebConfigurationManager.GetSection("system.web/authentication");
            SysAdmin = section.Forms.Credentials.Users[name] != null;
        }

        public bool SysAdmin { get; private set; }
    }
}

namespace i.LightSite.Data.Types.Interfaces
{
    public interface ISitePageLanguage
    {
    }
}

namespace i.LightSite.ExceptionManager
{
    // Shows the message it is given, once; nothing when it has none.
    public class emDisplayInfo : Literal
    {
        public emDisplayInfo()
        {
            EnableViewState = false;
        }
    }
}

namespace i.LightSite.Web.Base
{
    public class BaseHtmlTextPage : Page
    {
        public emDisplayInfo ExceptionMgrDisplayInfoControl { get; set; }

        public SiteUser CurrentUser
        {
            get { return User.Identity.IsAuthenticated ? new SiteUser(User.Identity.Name) : null; }
        }
    }

    public class BaseMasterPage : MasterPage
    {
        protected void Login_Authenticate(object sender, AuthenticateEventArgs e)
        {
            Login login = (Login)sender;
            e.Authenticated = FormsAuthentication.Authenticate(login.UserName, login.Password);
        }
    }

    public class GlobalAsaxBase : System.Web.HttpApplication
    {
    }
}

namespace i.LightSite.Web.Base.BaseControls
{
    public class BaseViewControl<T> : UserControl
    {
        public string GetLocalizationString(string key)
        {
            return (string)GetLocalResourceObject(key);
        }

        public void DisplayFatalError(MethodBase method, Exception exception, string message)
        {
            Trace.Warn(method.DeclaringType + "." + method.Name, message, exception);
            ((emDisplayInfo)FindControl("emDisplayInfo")).Text = message;
        }
    }
}

namespace i.LightSite.Web.Controls.SkinedControl
{
    // A content control. Its entry is the first element Content.xml/c/{template}/{ID}, where {template} is the
    // file name of the page or master that declares the control, whose id attribute is the page's ?id=
    // (a master's controls have none) or that has no id attribute.
    public abstract class SkinedControl : Control
    {
        static XElement content;

        protected override void Render(HtmlTextWriter writer)
        {
            if (content == null)
                content = XElement.Load(Context.Server.MapPath("~/App_Data/Content.xml"));
            string template = Path.GetFileNameWithoutExtension(TemplateControl.AppRelativeVirtualPath);
            string id = TemplateControl is MasterPage ? null : Page.Request.QueryString["id"];
            XElement data = content.Elements(template).Elements(ID).FirstOrDefault(e => ((string)e.Attribute("id") ?? id) == id);
            if (data != null)
                Render(writer, data);
        }

        protected abstract void Render(HtmlTextWriter writer, XElement data);
    }
}

namespace i.LightSite.Web.Controls
{
    public class iJQMenu : SkinedControl.SkinedControl
    {
        protected override void Render(HtmlTextWriter writer, XElement data)
        {
            writer.Write(new XElement("ul", data.Elements().Select(a => new XElement("li", a))));
        }
    }
}

namespace i.LightSite.Web.Controls.ContentHtmlText
{
    public class ContentHtmlText : SkinedControl.SkinedControl
    {
        protected override void Render(HtmlTextWriter writer, XElement data)
        {
            writer.Write(string.Concat(data.Nodes()));
        }
    }
}

namespace i.LightSite.ContentLine.Controls.ContentLine
{
    // Entries <i id="N" title="...">short text</i>, each linking to the details page named by the list's page attribute.
    public class ContentLine : SkinedControl
    {
        protected override void Render(HtmlTextWriter writer, XElement data)
        {
            foreach (XElement entry in data.Elements())
                writer.Write(new XElement("div", Title(data, entry), " ", entry.Nodes()));
        }

        protected virtual XElement Title(XElement data, XElement entry)
        {
            return new XElement("a", new XAttribute("href", data.Attribute("page").Value + "?id=" + entry.Attribute("id").Value), entry.Attribute("title").Value);
        }
    }
}

namespace i.LightSite.ContentLine.Controls.ContentLine.ContentLineSlider
{
    public class ContentLineSlider : ContentLine
    {
        protected override XElement Title(XElement data, XElement entry)
        {
            return new XElement("h3", entry.Attribute("title").Value);
        }
    }
}
