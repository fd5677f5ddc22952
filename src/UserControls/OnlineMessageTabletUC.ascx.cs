/// <summary>
/// Online message area of the tablet page; the page scripts fill it with the messages of the session.
/// </summary>
public class usercontrols_onlinemessagetabletuc_ascx : System.Web.UI.UserControl
{
}
