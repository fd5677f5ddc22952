/*
 * Builds the page's control tree: enables view-state MAC, sets an HTML content type, runs culture
 * setup, adds two child controls and hands rendering to a delegate.
 */
using System.Web.Hosting;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FT.Constants;
using System.Security.Policy;
using System.Security.Authentication;
using FTWebControl;

using FT.GenericBL;
using FT.TradingBL;

namespace ASP
{
    public partial class tablet_netnettablet_aspx : NetNetTab, IHttpHandler
    {
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(tablet_netnettablet_aspx page)
        {
            page.EnableViewStateMac = true;
            page.ContentType = "text/html";
            InitializeCulture();

            IParserAccessor parser = page;
            // Added in this order, so the landing control comes before the main form among the
            // page's children.
            parser.AddParsedSubObject(__BuildControltabletlanding());
            parser.AddParsedSubObject(__BuildControlfrmMainTablet());

            page.SetRenderMethodDelegate(__Render__control1);
        }
    }
}
