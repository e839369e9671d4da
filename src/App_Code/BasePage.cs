/*
 * Gives every page derived from it app-rooted URLs of the script and image folders.
 */
using System.Web;

namespace FT
{
    public class BasePage : System.Web.UI.Page
    {
        public static string JSFolder { get { return VirtualPathUtility.ToAbsolute("~/JS/"); } }
        public static string IMAGESFolder { get { return VirtualPathUtility.ToAbsolute("~/Images/"); } }
    }
}
