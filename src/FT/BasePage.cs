using System;
using FT.GenericBL;

namespace FT
{
    /// <summary>
    /// Base of the trading pages: script folder, timers and the login mode of the signed-in user.
    /// </summary>
    public class BasePage : System.Web.UI.Page
    {
        public static string JSFolder { get { return ConfigManager.GetValue("JS_FOLDER"); } }

        public static string MarketwatchTimerInterval { get { return ConfigManager.GetValue("MARKETWATCH_TIMER_INTERVAL"); } }

        public static string MUTIPLE_OC_ACTIVE_STATUS { get { return ConfigManager.GetValue("MUTIPLE_OC_ACTIVE_STATUS"); } }

        /// <summary>Login mode of the signed-in user (0 when nobody signed in).</summary>
        public int LoginMode
        {
            get
            {
                FT.TradingBL.User objUser = SessionManager.GetLoggedinUser;
                return objUser == null ? 0 : objUser.LoginMode;
            }
        }
    }
}
