namespace ASP
{
    /// <summary>
    /// The trading site's application, as the pages cast their ApplicationInstance to it.
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
    }
}
