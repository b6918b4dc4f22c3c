// Stand-in for AjaxControlToolkit, which no registry here serves: only the type the site uses.
namespace AjaxControlToolkit
{
    /// <summary>
    /// Empty, so no script combining, unlike the toolkit's manager.
    /// </summary>
    public class ToolkitScriptManager : System.Web.UI.ScriptManager
    {
    }
}
