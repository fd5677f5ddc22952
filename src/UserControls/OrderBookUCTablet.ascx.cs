using System;
using System.Data;

/// <summary>
/// Order book of the tablet page: the signed-in user's orders, narrowed by the page's filters.
/// </summary>
public class usercontrols_orderbookuctablet_ascx : BookUserControl
{
    private static readonly string[] COLUMNS = { "GatewayOrderNo", "Exchange", "Symbol", "Status", "ProductType", "Qty", "PendingQty", "Price", "ExchOrderNo", "OrderTime" };

    public string Status { get; set; }
    public string ExchangeOrdNo { get; set; }

    protected override bool Matches(DataRow dr)
    {
        return base.Matches(dr)
            && (string.IsNullOrEmpty(Status) || Status == "ALL" || dr["Status"].ToString() == Status)
            && (string.IsNullOrEmpty(ExchangeOrdNo) || dr["ExchOrderNo"].ToString() == ExchangeOrdNo);
    }

    public void BindOrderBook()
    {
        BindBook("Orders", COLUMNS);
    }
}
