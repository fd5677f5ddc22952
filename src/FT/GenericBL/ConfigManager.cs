/*
 * Reads site settings from the appSettings of web.config through three internal helpers, which the
 * public properties call on every get, so the class stores nothing. GetValue returns the raw text,
 * GetPath also maps "~/" paths into the web root, and GetInt turns the text into a number.
 * ErrorLog and MsgManager locate their files through GetPath.
 */
using System;
using System.Configuration;

namespace FT.GenericBL
{
    /// <summary>
    /// Settings of the trading site, read from the appSettings of web.config.
    /// </summary>
    public static class ConfigManager
    {
        #region Read helpers

        internal static string GetValue(string strKey)
        {
            // A missing key gives null, because Convert.ToString(string) returns its argument
            // unchanged.
            return Convert.ToString(ConfigurationManager.AppSettings[strKey]);
        }

        /// <summary>A file or folder setting; "~/" paths are mapped into the web root.</summary>
        internal static string GetPath(string strKey)
        {
            string strPath = GetValue(strKey);
            // The key must be present, since StartsWith is called on its value. A "~/" path is
            // mapped only inside an ASP.NET host, so outside one "~/Logs/err.log" is returned
            // unchanged.
            if (strPath.StartsWith("~/") && System.Web.Hosting.HostingEnvironment.IsHosted)
                strPath = System.Web.Hosting.HostingEnvironment.MapPath(strPath);
            return strPath;
        }

        internal static int GetInt(string strKey)
        {
            // A missing key gives 0, because Convert.ToInt32 of a null string returns 0. Text that
            // is not a whole number throws FormatException.
            return Convert.ToInt32(ConfigurationManager.AppSettings[strKey]);
        }

        #endregion

        #region Page settings

        public static string MAIN_PAGE_TITLE { get { return GetValue("MAIN_PAGE_TITLE"); } }
        public static string EXCHANGE_CAPTION { get { return GetValue("EXCHANGE_CAPTION"); } }
        public static string GENERATE_CIPHER_CAPTION { get { return GetValue("GENERATE_CIPHER_CAPTION"); } }
        public static string AUTHENTICATE_BUTTON_CAPTION { get { return GetValue("AUTHENTICATE_BUTTON_CAPTION"); } }
        public static string STOCKVIEW_DISCLAIMER_TEXT { get { return GetValue("STOCKVIEW_DISCLAIMER_TEXT"); } }
        public static string MOBILE_MARKETWATCH_COLUMN_INCREASE { get { return GetValue("MOBILE_MARKETWATCH_COLUMN_INCREASE"); } }

        #endregion

        #region Switches

        public static string CHART_ACTIVE_STATUS { get { return GetValue("CHART_ACTIVE_STATUS"); } }
        public static string CONST_SOR_ALLOWED { get { return GetValue("CONST_SOR_ALLOWED"); } }
        public static string CONST_ALERT_ALLOWED { get { return GetValue("CONST_ALERT_ALLOWED"); } }
        public static string BACKOFFICE_VIEW_STATUS { get { return GetValue("BACKOFFICE_VIEW_STATUS"); } }
        public static string CONST_SECONDLEVEL_AUTH_STATUS { get { return GetValue("CONST_SECONDLEVEL_AUTH_STATUS"); } }
        /// <summary>
        /// The leading underscore is needed because a C# name cannot start with a digit; the key
        /// read is still 711_ACTIVE_STATUS.
        /// </summary>
        public static string _711_ACTIVE_STATUS { get { return GetValue("711_ACTIVE_STATUS"); } }
        public static string LBS_NSE_ON { get { return GetValue("LBS_NSE_ON"); } }
        public static string LBS_BSE_ON { get { return GetValue("LBS_BSE_ON"); } }

        #endregion

        #region Limits

        /// <summary>
        /// A missing key yields 0 here, through GetInt.
        /// </summary>
        public static int SCRIPS_PERPROFILE_COUNT { get { return GetInt("SCRIPS_PERPROFILE_COUNT"); } }
        public static int MOBILE_CANCELORDER_SLEEP_INTERVAL { get { return GetInt("MOBILE_CANCELORDER_SLEEP_INTERVAL"); } }

        #endregion
    }

    /// <summary>
    /// Settings shared by the generic layer.
    /// </summary>
    public static class GenericConfigManager
    {
        /// <summary>"ON" writes the stack trace of a logged exception.</summary>
        public static string EXCEPTION_STACKTRACE_STATUS { get { return ConfigManager.GetValue("EXCEPTION_STACKTRACE_STATUS"); } }
    }
}
