/*
 * Lists the signed-in user's net positions from the manager's NetPositions table in a fixed set of
 * columns, filtered by position kind and product type. The page sets the user, restores the
 * product type from session or sets new filters (which are written back to session), then calls
 * BindReportGrid. RegisterGridEvents has to run before binding for the figures to be right-aligned
 * and the MTM formatted and coloured.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using FT.TradingBL;
using OdinManager;

/// <summary>
/// Net position of the tablet page: the user's positions for a product type and a position kind
/// (0 daily, 1 expiry).
/// </summary>
public class usercontrols_netpositiontabletuc_ascx : System.Web.UI.UserControl
{
    private const string PRODUCT_SESSION_KEY = "NPProductType";
    /// <summary>
    /// The grid generates its columns from a table built in this order, so cell indexes in the row
    /// handler follow this array.
    /// </summary>
    private static readonly string[] COLUMNS = { "Exchange", "Symbol", "ProductType", "BuyQty", "SellQty", "NetQty", "BuyAvg", "SellAvg", "MTM" };

    private readonly GridView gvNetPosition = new GridView();
    private User objUser;
    /// <summary>
    /// "ALL" turns the product filter off.
    /// </summary>
    private string strProductType = "ALL";
    private string strPosition = "0";
    private int nLoginMode;

    public bool IsTabletDevice { get; set; }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        gvNetPosition.ID = "gvNetPosition";
        gvNetPosition.AutoGenerateColumns = true;
        gvNetPosition.EnableViewState = false;
        gvNetPosition.EmptyDataText = "No records found";
        Controls.Add(gvNetPosition);
    }

    public void SetUserObject(User objLoggedInUser)
    {
        objUser = objLoggedInUser;
    }

    /// <summary>Right-aligns the figures and colours the MTM by its sign.</summary>
    public void RegisterGridEvents()
    {
        gvNetPosition.RowDataBound += new GridViewRowEventHandler(gvNetPosition_RowDataBound);
    }

    private void gvNetPosition_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        // Starts at BuyQty (index 3) and runs to the end, covering every figure column.
        for (int i = Array.IndexOf(COLUMNS, "BuyQty"); i < COLUMNS.Length; i++)
            e.Row.Cells[i].Style.Add("text-align", "right");
        int nMtmIdx = Array.IndexOf(COLUMNS, "MTM");
        // Parses the bound MTM text; a negative value gets tcR, zero or positive gets tcG, after
        // formatting to two decimals.
        double dMtm = Convert.ToDouble(e.Row.Cells[nMtmIdx].Text);
        e.Row.Cells[nMtmIdx].Text = CommonMethods.FormatNumber(dMtm, 2);
        e.Row.Cells[nMtmIdx].CssClass = dMtm < 0 ? "tcR" : "tcG";
    }

    /// <summary>Takes the product type last chosen on this session.</summary>
    public void SetProductSession()
    {
        if (Session[PRODUCT_SESSION_KEY] != null)
            strProductType = Session[PRODUCT_SESSION_KEY].ToString();
    }

    /// <summary>Takes the login mode of the user; the grid carries it for the page scripts.</summary>
    public void GetLoggedInMode()
    {
        // SetUserObject has to be called first, since this reads the user directly.
        nLoginMode = objUser.LoginMode;
        gvNetPosition.Attributes["data-loginmode"] = nLoginMode.ToString();
    }

    public void SetNetPositionDetails(string strSelProductType, string strSelPosition)
    {
        strProductType = string.IsNullOrEmpty(strSelProductType) ? "ALL" : strSelProductType;
        strPosition = string.IsNullOrEmpty(strSelPosition) ? "0" : strSelPosition;
        // Stored so SetProductSession can restore the choice on a later request of the same
        // session.
        Session[PRODUCT_SESSION_KEY] = strProductType;
    }

    public void BindReportGrid()
    {
        DataTable dtPositions = new DataTable("NetPositions");
        foreach (string strCol in COLUMNS)
            dtPositions.Columns.Add(strCol);
        foreach (DataRow dr in OdinTables.Read(objUser.UserInfo.OMConString, "NetPositions").Rows)
        {
            // The position kind is compared as text, "0" by default, so only daily positions show
            // unless the page asks for "1".
            if (dr["UserId"].ToString() != objUser.UserId || dr["PositionType"].ToString() != strPosition)
                continue;
            if (strProductType != "ALL" && dr["ProductType"].ToString() != strProductType)
                continue;
            DataRow drRow = dtPositions.NewRow();
            // Only the listed columns are copied; other columns of the source row are dropped.
            foreach (string strCol in COLUMNS)
                drRow[strCol] = dr[strCol];
            dtPositions.Rows.Add(drRow);
        }
        gvNetPosition.DataSource = dtPositions;
        gvNetPosition.DataBind();
    }
}
