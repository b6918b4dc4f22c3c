/*
 * Application class that adds nothing to GlobalAsaxBase; its behaviour is inherited.
 */
using i.LightSite.Web.Base;

namespace dranenor
{
    public class Global : GlobalAsaxBase
    {
    }
}
