/*
 * Wraps a GridView with export and e-mail image buttons and passes their clicks, plus the grid's
 * row-bound and paging events, on to the page that subscribes. The page sets the style properties
 * and calls BindReportGrid with a table; the comma lists in ColumnAlignment and ColumnSize are
 * split there and applied cell by cell as rows bind. For export or mail the page renders the grid
 * into a StringWriter and passes it to ExportReportGrid, which streams it as an .xls download, or
 * to EmailReportGrid, which writes a message for the signed-in user into a pickup folder.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;
using FT.GenericBL;

/// <summary>
/// Report grid of the tablet pages: a grid of a report table with paging, Excel export and e-mail.
/// The page formats the rows through gvRowEvent and answers the export, e-mail and paging events.
/// </summary>
public class usercontrols_ftreportgriductab_ascx : System.Web.UI.UserControl
{
    #region Events

    /// <summary>
    /// Raised for every row after this control's alignment and widths are applied, so the page's
    /// formatting can override them.
    /// </summary>
    public event EventHandler<GridViewRowEventArgs> gvRowEvent;
    public event EventHandler<ImageClickEventArgs> gvExportEvent;
    public event EventHandler<EventArgs> gvEmailEvent;
    /// <summary>
    /// The control never changes PageIndex itself; a subscriber has to call ReportGridPageChange
    /// with the new index and the table.
    /// </summary>
    public event EventHandler<GridViewPageEventArgs> gvPageEvent;

    #endregion

    #region Controls

    private readonly GridView gvReport = new GridView();
    private readonly ImageButton imgExport = new ImageButton();
    private readonly ImageButton imgEmail = new ImageButton();
    /// <summary>
    /// Empty until BindReportGrid runs, so rows bound earlier get no alignment or width.
    /// </summary>
    private string[] arrAlign = new string[0];
    private string[] arrSize = new string[0];

    #endregion

    #region Properties

    public string GridHeaderCss { get; set; }
    public string GridRowCss { get; set; }
    public string GridAltRowCss { get; set; }
    public string GridPagerCss { get; set; }
    /// <summary>Alignment of each column, comma separated.</summary>
    public string ColumnAlignment { get; set; }
    /// <summary>Width of each column, comma separated.</summary>
    public string ColumnSize { get; set; }
    /// <summary>Mails the grid as an Excel attachment; otherwise the grid is the body of the mail.</summary>
    public bool EmailReport { get; set; }
    public string EmptyDataText { get; set; }
    public string EmptyGridCss { get; set; }
    public int CellSpacing { get; set; }
    /// <summary>Set while the grid is bound for an Excel export.</summary>
    public bool ExcelClick { get; set; }
    public int BorderWidth { get; set; }
    public bool GridPaging { get; set; }
    public string EmailSubject { get; set; }

    public GridView ReportGrid { get { return gvReport; } }

    #endregion

    public usercontrols_ftreportgriductab_ascx()
    {
        // Paging is on unless the page turns it off.
        GridPaging = true;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        imgExport.ID = "imgExport";
        imgExport.AlternateText = "Export";
        imgExport.ImageUrl = ConfigManager.GetValue("IMAGES_FOLDER") + "excel.gif";
        // Handlers are attached in OnInit, before postback events are raised, so clicks on a
        // postback reach them.
        imgExport.Click += new ImageClickEventHandler(imgExport_Click);
        imgEmail.ID = "imgEmail";
        imgEmail.AlternateText = "Email";
        imgEmail.ImageUrl = ConfigManager.GetValue("IMAGES_FOLDER") + "email.gif";
        imgEmail.Click += new ImageClickEventHandler(imgEmail_Click);
        gvReport.ID = "gvReport";
        gvReport.AutoGenerateColumns = true;
        gvReport.ShowFooter = true;
        // With view state off the grid keeps no rows between requests, so the page has to bind
        // again on every postback that shows it.
        gvReport.EnableViewState = false;
        gvReport.RowDataBound += new GridViewRowEventHandler(gvReport_RowDataBound);
        gvReport.PageIndexChanging += new GridViewPageEventHandler(gvReport_PageIndexChanging);
        // The order added is the order rendered: export, e-mail, then the grid.
        Controls.Add(imgExport);
        Controls.Add(imgEmail);
        Controls.Add(gvReport);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        ScriptManager objManager = ScriptManager.GetCurrent(Page);
        // Inside an UpdatePanel an asynchronous postback cannot carry a file download, so the
        // export button is registered for a full postback.
        if (objManager != null)
            objManager.RegisterPostBackControl(imgExport);
    }

    #region Binding

    /// <summary>Shows the report table in the grid.</summary>
    public void BindReportGrid(DataTable dtReport)
    {
        gvReport.HeaderStyle.CssClass = GridHeaderCss;
        gvReport.RowStyle.CssClass = GridRowCss;
        gvReport.AlternatingRowStyle.CssClass = GridAltRowCss;
        gvReport.PagerStyle.CssClass = GridPagerCss;
        gvReport.EmptyDataText = EmptyDataText;
        gvReport.EmptyDataRowStyle.CssClass = EmptyGridCss;
        gvReport.CellSpacing = CellSpacing;
        gvReport.BorderWidth = Unit.Pixel(BorderWidth);
        // Paging is off during an export so the rendered grid holds the whole table rather than
        // one page.
        gvReport.AllowPaging = GridPaging && !ExcelClick;
        // A missing setting reaches Convert.ToInt32 as null and becomes 0.
        gvReport.PageSize = Convert.ToInt32(ConfigurationManager.AppSettings["REPORT_GRID_PAGE_SIZE"]);
        // A null list becomes one empty entry, which the length checks skip; "left,,right" aligns
        // the first and third columns only, and entries are not trimmed.
        arrAlign = (ColumnAlignment ?? string.Empty).Split(',');
        arrSize = (ColumnSize ?? string.Empty).Split(',');
        gvReport.DataSource = dtReport;
        gvReport.DataBind();
    }

    /// <summary>Shows another page of the report table.</summary>
    public void ReportGridPageChange(DataTable dtReport, int nPageIndex)
    {
        // The index is set before binding so DataBind shows the requested page.
        gvReport.PageIndex = nPageIndex;
        BindReportGrid(dtReport);
    }

    private void gvReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header cells get the same alignment and width as data cells so headings line up; footer
        // and pager rows are left alone.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                if (i < arrAlign.Length && arrAlign[i].Length > 0)
                    e.Row.Cells[i].Style.Add("text-align", arrAlign[i]);
                // Unit.Parse takes forms such as "80px" or "20%", a bare number meaning pixels.
                if (i < arrSize.Length && arrSize[i].Length > 0)
                    e.Row.Cells[i].Width = Unit.Parse(arrSize[i]);
            }
        }
        if (gvRowEvent != null)
            gvRowEvent(this, e);
    }

    private void gvReport_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        if (gvPageEvent != null)
            gvPageEvent(this, e);
    }

    #endregion

    #region Export and e-mail

    private void imgExport_Click(object sender, ImageClickEventArgs e)
    {
        if (gvExportEvent != null)
            gvExportEvent(this, e);
    }

    private void imgEmail_Click(object sender, ImageClickEventArgs e)
    {
        // The click coordinates are dropped; subscribers get EventArgs.Empty.
        if (gvEmailEvent != null)
            gvEmailEvent(this, EventArgs.Empty);
    }

    /// <summary>Sends the rendered grid as an Excel download named after the report.</summary>
    public void ExportReportGrid(StringWriter swGrid, DataTable dtReport, string strReportName)
    {
        // Clearing discards anything already buffered so the file holds only the grid markup.
        Response.Clear();
        Response.Buffer = true;
        Response.ContentType = "application/vnd.ms-excel";
        // A report name of "Trades" downloads as Trades.xls.
        Response.AddHeader("Content-Disposition", "attachment;filename=" + strReportName + ".xls");
        Response.Write(swGrid.ToString());
        Response.Flush();
        // Suppressing further content and completing the request stops the page's own markup from
        // being appended to the file.
        Response.SuppressContent = true;
        Context.ApplicationInstance.CompleteRequest();
    }

    /// <summary>Mails the rendered grid to the signed-in user, through the mail pickup folder.</summary>
    public void EmailReportGrid(StringWriter swGrid, DataTable dtReport)
    {
        FT.TradingBL.User objUser = FT.SessionManager.GetLoggedinUser;
        // CreateDirectory does nothing when the folder already exists.
        string strPickup = ConfigManager.GetPath("MAIL_PICKUP_FOLDER");
        Directory.CreateDirectory(strPickup);
        using (MailMessage objMail = new MailMessage(ConfigManager.GetValue("MAIL_FROM"), objUser.Email))
        {
            objMail.Subject = EmailSubject;
            objMail.IsBodyHtml = true;
            // With EmailReport set, the grid travels as a UTF-8 .xls attachment under a one-line
            // body; otherwise the rendered HTML is the body.
            if (EmailReport)
            {
                objMail.Body = EmailSubject + " is attached.";
                objMail.Attachments.Add(Attachment.CreateAttachmentFromString(swGrid.ToString(), EmailSubject + ".xls", System.Text.Encoding.UTF8, "application/vnd.ms-excel"));
            }
            else
                objMail.Body = swGrid.ToString();
            SmtpClient objClient = new SmtpClient();
            // No SMTP server is contacted here; the message is written as a file into the pickup
            // folder for a mail service there to send.
            objClient.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            objClient.PickupDirectoryLocation = strPickup;
            objClient.Send(objMail);
        }
    }

    #endregion
}
