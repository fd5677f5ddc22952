namespace FTWebControl
{
    /// <summary>Button of the trading pages.</summary>
    public class FTWebButton : System.Web.UI.WebControls.Button
    {
    }

    /// <summary>Label of the trading pages.</summary>
    public class FTWebLabel : System.Web.UI.WebControls.Label
    {
    }

    /// <summary>Link button of the trading pages.</summary>
    public class FTWebLinkButton : System.Web.UI.WebControls.LinkButton
    {
    }

    /// <summary>Literal of the trading pages.</summary>
    public class FTWebLiteral : System.Web.UI.WebControls.Literal
    {
    }
}
