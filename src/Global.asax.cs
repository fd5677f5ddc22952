using System;
using System.Web;
using FT.GenericBL;

namespace ASP
{
    /// <summary>
    /// The trading site's application: an unhandled error of any page goes to the error log.
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
        protected void Application_Error(object sender, EventArgs e)
        {
            Exception ex = Server.GetLastError();
            if (ex != null)
                ErrorLog.WriteLog(Request.Path, "Application_Error", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex.GetBaseException());
        }
    }
}
