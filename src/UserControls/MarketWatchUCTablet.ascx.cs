/*
 * Renders a profile's market-watch rows as an HTML table whose columns come from pipe-separated id
 * and name lists the page sets. The page hands over the user, flags, sort column and widths
 * through the setters, then calls InitialiseMarketWatch with the rows; Render writes a wrapping
 * div carrying the flags as data attributes, and the table only once rows were given. Sorting
 * works on a copy of the rows, adding a decimal column when the sort column is wholly numeric so
 * that values order by number rather than by text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using FT.TradingBL;

/// <summary>
/// Market watch of the tablet pages: the scrips of a profile in the columns of its template.
/// </summary>
public class usercontrols_marketwatchuctablet_ascx : System.Web.UI.UserControl
{
    #region Fields

    private User objUser;
    private string strOCXFlag = string.Empty;
    private string strSORFlag = string.Empty;
    private string strAlertFlag = string.Empty;
    private int nSortColId;
    private string strProfileId = string.Empty;
    private string strProfileName = string.Empty;
    private DataTable dtMarketWatch;
    /// <summary>
    /// Keyed by column id (or "Action"), holding the bare width number; the unit is chosen when
    /// rendering.
    /// </summary>
    private readonly Dictionary<string, string> dicWidths = new Dictionary<string, string>();

    /// <summary>
    /// Set by the page before rendering; only "1" adds the Action column with its Remove links.
    /// </summary>
    public string strActionFlag = string.Empty;
    /// <summary>
    /// Column ids separated by '|'; each has to be a column of the rows, since Render reads every
    /// cell by it.
    /// </summary>
    public string strIdArr = string.Empty;
    public string strNamesArr = string.Empty;
    public string strTemplateName = string.Empty;

    #endregion

    #region Properties

    public bool IsTabletDevice { get; set; }
    public ZalleVik.wsDataContract.LoginToken LoginToken { get; set; }
    public ZalleVik.PageBase PageBase { get; set; }

    #endregion

    #region Settings from the page

    public void SetUserObject(User objLoggedInUser) { objUser = objLoggedInUser; }
    public void SetOCXFlag(string strFlag) { strOCXFlag = strFlag; }
    public void SetSORFlag(string strFlag) { strSORFlag = strFlag; }
    public void SetAlertFlag(string strFlag) { strAlertFlag = strFlag; }
    /// <summary>
    /// Takes effect only when set before InitialiseMarketWatch, where the sort is applied.
    /// </summary>
    public void SetInitialSortCol(int nColId) { nSortColId = nColId; }

    /// <summary>Column widths as "colId=width|…".</summary>
    public void MarketWatchColumnsWidth(string strWidths)
    {
        dicWidths.Clear();
        // "3=20|5=15" gives widths 20 and 15 for columns 3 and 5; an item without exactly one '='
        // is skipped, and a repeated id keeps its last width.
        foreach (string strItem in strWidths.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] arrParts = strItem.Split('=');
            if (arrParts.Length == 2)
                dicWidths[arrParts[0]] = arrParts[1];
        }
    }

    /// <summary>
    /// Shows the rows of a profile, sorted on the template's sort column, and keeps the profile as the
    /// user's last viewed one.
    /// </summary>
    public void InitialiseMarketWatch(string strId, string strName, DataTable dtRows, bool bIsTablet)
    {
        strProfileId = strId;
        strProfileName = strName;
        // Working on a copy lets the added sort column and view sort leave the caller's table
        // untouched.
        dtMarketWatch = dtRows.Copy();
        IsTabletDevice = bIsTablet;
        // The sort column is looked up by its numeric id as text, so the default of 0 looks for a
        // column named "0".
        if (dtMarketWatch.Columns.Contains(nSortColId.ToString()))
            dtMarketWatch.DefaultView.Sort = "[" + SortColumn(nSortColId.ToString()) + "]";
        if (objUser != null)
        {
            objUser.LastViewedMobileProfile()[0] = strId;
            objUser.LastViewedMobileProfile()[1] = strName;
        }
    }

    /// <summary>The column to sort on: a decimal copy of the column when every value is a number, else the column.</summary>
    private string SortColumn(string strColId)
    {
        // The first value that fails to parse (DBNull reads as empty text and fails) returns the
        // original column, so it sorts as text, where "10" precedes "9".
        decimal[] arrValues = new decimal[dtMarketWatch.Rows.Count];
        for (int i = 0; i < arrValues.Length; i++)
            if (!decimal.TryParse(Convert.ToString(dtMarketWatch.Rows[i][strColId]), NumberStyles.Number, CultureInfo.InvariantCulture, out arrValues[i]))
                return strColId;
        // The added column is not in the id list, so it sorts but never renders.
        DataColumn dcSort = dtMarketWatch.Columns.Add("Sort" + strColId, typeof(decimal));
        for (int i = 0; i < arrValues.Length; i++)
            dtMarketWatch.Rows[i][dcSort] = arrValues[i];
        return dcSort.ColumnName;
    }

    #endregion

    #region Render

    private string Width(string strColId)
    {
        string strWidth;
        // Tablets read the width as a percentage, other devices as pixels, so "20" becomes
        // width:20% on a tablet.
        return dicWidths.TryGetValue(strColId, out strWidth) ? " style=\"width:" + strWidth + (IsTabletDevice ? "%" : "px") + "\"" : "";
    }

    protected override void Render(HtmlTextWriter writer)
    {
        writer.Write("<div id=\"" + ClientID + "\" class=\"mwTablet\" data-ocx=\"" + HttpUtility.HtmlAttributeEncode(strOCXFlag) + "\" data-sor=\"" + HttpUtility.HtmlAttributeEncode(strSORFlag)
            + "\" data-alert=\"" + HttpUtility.HtmlAttributeEncode(strAlertFlag) + "\" data-template=\"" + HttpUtility.HtmlAttributeEncode(strTemplateName)
            + "\" data-ids=\"" + HttpUtility.HtmlAttributeEncode(strIdArr) + "\" data-profile=\"" + HttpUtility.HtmlAttributeEncode(strProfileId) + "\">");
        // Before InitialiseMarketWatch only the empty div with its data attributes is written.
        if (dtMarketWatch == null)
        {
            writer.Write("</div>");
            return;
        }
        writer.Write("<table id=\"tblMarketWatch\" class=\"mwGrid\"><thead><tr>");
        // Empty ids are dropped but names are not; names pair with ids by position, and a missing
        // name falls back to the id.
        string[] arrIds = strIdArr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        string[] arrNames = strNamesArr.Split('|');
        bool bAction = strActionFlag == "1";
        if (bAction)
            writer.Write("<th" + Width("Action") + ">Action</th>");
        for (int i = 0; i < arrIds.Length; i++)
            writer.Write("<th id=\"mwcol" + arrIds[i] + "\"" + Width(arrIds[i]) + ">" + HttpUtility.HtmlEncode(i < arrNames.Length ? arrNames[i] : arrIds[i]) + "</th>");
        writer.Write("</tr></thead><tbody>");
        // The default view applies the sort set in InitialiseMarketWatch.
        foreach (DataRowView drv in dtMarketWatch.DefaultView)
        {
            writer.Write("<tr data-token=\"" + drv["Token"] + "\" data-seg=\"" + drv["MarketSegmentId"] + "\">");
            // The link carries token, segment and profile so the delete request can identify the
            // scrip and redisplay the same profile.
            if (bAction)
                writer.Write("<td><a class=\"mwRemove\" href=\"?Type=Delete&amp;tkn=" + drv["Token"] + "&amp;sId=" + drv["MarketSegmentId"] + "&amp;PId=" + HttpUtility.UrlEncode(strProfileId) + "&amp;PName=" + HttpUtility.UrlEncode(strProfileName) + "\">Remove</a></td>");
            foreach (string strColId in arrIds)
                writer.Write("<td>" + HttpUtility.HtmlEncode(Convert.ToString(drv[strColId])) + "</td>");
            writer.Write("</tr>");
        }
        writer.Write("</tbody></table></div>");
    }

    #endregion
}
