using System;
using System.Web.UI.WebControls;

/// <summary>
/// Trade book of the tablet page: the signed-in user's trades, narrowed by the page's filters.
/// </summary>
public class usercontrols_tradebooktabletuc_ascx : BookUserControl
{
    private static readonly string[] COLUMNS = { "TradeNo", "GatewayOrderNo", "Exchange", "Symbol", "ProductType", "Side", "Qty", "Price", "TradeTime" };

    public bool IsMobileDevice { get; set; }

    /// <summary>Formats the price column of the trade rows.</summary>
    public void RegisterEvents()
    {
        gvBook.RowDataBound += new GridViewRowEventHandler(gvBook_RowDataBound);
    }

    private void gvBook_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            int nPriceIdx = Array.IndexOf(COLUMNS, "Price");
            e.Row.Cells[nPriceIdx].Text = FT.TradingBL.CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[nPriceIdx].Text), 2);
            e.Row.Cells[nPriceIdx].Style.Add("text-align", "right");
        }
    }

    public void BindTradeBook()
    {
        BindBook("Trades", COLUMNS);
    }
}
