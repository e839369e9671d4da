// Stand-in for the FTWebControl assembly: ASP.NET's own controls under the names the page registers.
namespace FTWebControl
{
    public class FTWebLabel : System.Web.UI.WebControls.Label { }
    public class FTWebButton : System.Web.UI.WebControls.Button { }
    public class FTWebLinkButton : System.Web.UI.WebControls.LinkButton { }
}
