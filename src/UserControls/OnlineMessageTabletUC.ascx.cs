using System.Web.UI;

/// <summary>
/// Online message area of the tablet page; the page scripts fill it with the messages of the session.
/// </summary>
public class usercontrols_onlinemessagetabletuc_ascx : System.Web.UI.UserControl
{
    protected override void Render(HtmlTextWriter writer)
    {
        writer.Write("<div id=\"" + ClientID + "\" class=\"onlineMessages\"></div>");
    }
}
