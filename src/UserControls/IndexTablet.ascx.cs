using System;
using System.Data;
using System.Web;
using System.Web.UI;
using OdinManager;

/// <summary>
/// Index bar of the tablet pages: the indices of the manager with their value and change.
/// </summary>
public class usercontrols_indextablet_ascx : System.Web.UI.UserControl
{
    private DataTable dtIndexes;

    public bool IsTabletDevice { get; set; }
    public ZalleVik.PageBase PageBase { get; set; }

    /// <summary>Takes the indices shown on tablets from the manager.</summary>
    public void SetIndexesForTablet()
    {
        dtIndexes = OdinTables.Read(new FT.TradingBL.UserInfo().OMConString, "Indexes");
        dtIndexes.DefaultView.RowFilter = "Tablet = '1'";
    }

    /// <summary>A page that did not ask for the tablet indices gets all of them.</summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (dtIndexes == null)
            dtIndexes = OdinTables.Read(new FT.TradingBL.UserInfo().OMConString, "Indexes");
    }

    protected override void Render(HtmlTextWriter writer)
    {
        writer.Write("<div id=\"" + ClientID + "\" class=\"indexBar\">");
        if (dtIndexes != null)
        {
            foreach (DataRowView drv in dtIndexes.DefaultView)
            {
                double dValue = Convert.ToDouble(drv["Value"]);
                double dChange = Convert.ToDouble(drv["Change"]);
                writer.Write("<span class=\"index " + (dChange < 0 ? "tcR" : "tcG") + "\">" + HttpUtility.HtmlEncode(drv["IndexName"].ToString()) + " "
                    + FT.TradingBL.CommonMethods.FormatNumber(dValue, 2) + " (" + FT.TradingBL.CommonMethods.FormatNumber(dChange, 2) + ")</span>");
            }
        }
        writer.Write("</div>");
    }
}
