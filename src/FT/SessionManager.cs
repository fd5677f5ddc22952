using System.Web;

namespace FT
{
    /// <summary>
    /// The signed-in user of the session.
    /// </summary>
    public static class SessionManager
    {
        public const string LOGGEDIN_USER_KEY = "LoggedInUser";

        /// <summary>The FT user that signed in on this session, or null.</summary>
        public static FT.TradingBL.User GetLoggedinUser
        {
            get
            {
                if (HttpContext.Current == null || HttpContext.Current.Session == null)
                    return null;
                return HttpContext.Current.Session[LOGGEDIN_USER_KEY] as FT.TradingBL.User;
            }
        }
    }
}
