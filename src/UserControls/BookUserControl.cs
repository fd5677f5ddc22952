using System;
using System.Data;
using System.Web.UI.WebControls;
using OdinManager;

/// <summary>
/// What the order book and the trade book share: the filters the page sets and a grid of the
/// signed-in user's rows of a manager table, narrowed by them.
/// </summary>
public abstract class BookUserControl : System.Web.UI.UserControl
{
    protected readonly GridView gvBook = new GridView();

    #region Filters

    public string Market { get; set; }
    public string Symbol { get; set; }
    public string ProductType { get; set; }
    public int OrderType { get; set; }
    public string IsPOSChecked { get; set; }
    public string IsSORChecked { get; set; }
    public string IsSPOSChecked { get; set; }
    public int MarketSegmentId { get; set; }
    public int Token { get; set; }
    public bool IsTabletDevice { get; set; }

    #endregion

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        gvBook.ID = "gvBook";
        gvBook.AutoGenerateColumns = true;
        gvBook.EnableViewState = false;
        gvBook.EmptyDataText = "No records found";
        Controls.Add(gvBook);
    }

    private static bool Chosen(string strFilter)
    {
        return !string.IsNullOrEmpty(strFilter) && strFilter != "ALL";
    }

    /// <summary>True when the row passes the filters both books have.</summary>
    protected virtual bool Matches(DataRow dr)
    {
        return (!Chosen(Market) || dr["Exchange"].ToString() == Market)
            && (string.IsNullOrEmpty(Symbol) || dr["Symbol"].ToString().StartsWith(Symbol, StringComparison.OrdinalIgnoreCase))
            && (!Chosen(ProductType) || dr["ProductType"].ToString() == ProductType)
            && (OrderType == 0 || dr["OrderType"].ToString() == OrderType.ToString())
            && (IsPOSChecked != "1" || dr["IsPOS"].ToString() == "1")
            && (IsSORChecked != "1" || dr["IsSOR"].ToString() == "1")
            && (IsSPOSChecked != "1" || dr["IsSPOS"].ToString() == "1")
            && (MarketSegmentId == 0 || dr["MarketSegmentId"].ToString() == MarketSegmentId.ToString())
            && (Token == 0 || dr["Token"].ToString() == Token.ToString());
    }

    /// <summary>Shows the user's rows of the table that pass the filters, in the columns given.</summary>
    protected void BindBook(string strTable, string[] arrColumns)
    {
        FT.TradingBL.User objUser = FT.SessionManager.GetLoggedinUser;
        DataTable dtAll = OdinTables.Read(objUser.UserInfo.OMConString, strTable);
        DataTable dtBook = new DataTable(strTable);
        foreach (string strCol in arrColumns)
            dtBook.Columns.Add(strCol);
        foreach (DataRow dr in dtAll.Rows)
        {
            if (dr["UserId"].ToString() != objUser.UserId || !Matches(dr))
                continue;
            DataRow drBook = dtBook.NewRow();
            foreach (string strCol in arrColumns)
                drBook[strCol] = dr[strCol];
            dtBook.Rows.Add(drBook);
        }
        gvBook.DataSource = dtBook;
        gvBook.DataBind();
    }
}
