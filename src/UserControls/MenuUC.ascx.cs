using System;
using System.Text;
using System.Web.UI;

/// <summary>
/// Tab menu of the tablet pages: one tab for each view of the page, the Quote tab when shown.
/// </summary>
public class usercontrols_menuuc_ascx : System.Web.UI.UserControl
{
    private static readonly string[,] TABS = { { "Market Watch", "divMW" }, { "Funds View", "divFV" }, { "Order Book", "divOB" }, { "Trade Book", "divTB" }, { "Net Position", "divNP" }, { "Stock View", "divSV" } };

    private string strMenu = string.Empty;

    public bool DisplayQuote { get; set; }
    /// <summary>Index of the tab shown as selected.</summary>
    public int HighlightedTab { get; set; }

    /// <summary>Builds the tabs; nSelected is the tab shown as selected (-1 keeps HighlightedTab).</summary>
    public void CreateMenuforTab(int nSelected, bool bVertical)
    {
        if (nSelected >= 0)
            HighlightedTab = nSelected;
        StringBuilder sbMenu = new StringBuilder("<ul class=\"" + (bVertical ? "vMenu" : "tabMenu") + "\">");
        for (int i = 0; i < TABS.GetLength(0); i++)
            sbMenu.Append("<li" + (i == HighlightedTab ? " class=\"selected\"" : "") + "><a href=\"#" + TABS[i, 1] + "\">" + TABS[i, 0] + "</a></li>");
        if (DisplayQuote)
            sbMenu.Append("<li><a href=\"#divQuote\">Quote</a></li>");
        strMenu = sbMenu.Append("</ul>").ToString();
    }

    protected override void Render(HtmlTextWriter writer)
    {
        if (strMenu.Length == 0)
            CreateMenuforTab(-1, false);
        writer.Write("<div id=\"" + ClientID + "\" class=\"menu\">" + strMenu + "</div>");
    }
}
