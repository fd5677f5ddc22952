using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using OdinManager;

/// <summary>
/// Tab menu of the tablet pages: the menus of the manager, one tab each; the Quote tab when shown.
/// </summary>
public class usercontrols_menuuc_ascx : System.Web.UI.UserControl
{
    private string strMenu = string.Empty;

    public bool DisplayQuote { get; set; }
    /// <summary>Index of the tab shown as selected when no menu id is given.</summary>
    public int HighlightedTab { get; set; }

    /// <summary>Builds the tabs; the one of nMenuId is selected (-1: the HighlightedTab one).</summary>
    public void CreateMenuforTab(int nMenuId, bool bVertical)
    {
        StringBuilder sbMenu = new StringBuilder("<ul class=\"" + (bVertical ? "vMenu" : "tabMenu") + "\">");
        int nTab = 0;
        foreach (DataRow dr in OdinTables.Read(new FT.TradingBL.UserInfo().OMConString, "Menus").Rows)
        {
            if (dr["Quote"].ToString() == "1" && !DisplayQuote)
                continue;
            bool bSelected = nMenuId == -1 ? nTab == HighlightedTab : dr["MenuId"].ToString() == nMenuId.ToString();
            sbMenu.Append("<li" + (bSelected ? " class=\"selected\"" : "") + "><a href=\"#" + dr["Target"] + "\">" + HttpUtility.HtmlEncode(dr["MenuName"].ToString()) + "</a></li>");
            nTab++;
        }
        strMenu = sbMenu.Append("</ul>").ToString();
    }

    protected override void Render(HtmlTextWriter writer)
    {
        if (strMenu.Length == 0)
            CreateMenuforTab(-1, false);
        writer.Write("<div id=\"" + ClientID + "\" class=\"menu\">" + strMenu + "</div>");
    }
}
