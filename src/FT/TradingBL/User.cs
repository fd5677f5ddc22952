/*
 * Represents a trading user as the ODIN Manager knows them, and where that user's data lives.
 * Login scans the Users table for a row matching the id and password, copies its columns into a
 * new User, and turns the comma-separated segment lists into ON/OFF dictionaries. SessionManager
 * later reads the User back from the session. UserInfo and ProfileList go back to web.config and
 * the profile database on every access instead of caching.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using OdinManager;

namespace FT.TradingBL
{
    /// <summary>
    /// Where the user's data lives in the ODIN Manager: connection strings and queue paths of web.config.
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        /// <summary>
        /// Each access looks the name up in web.config again; a missing connection string name
        /// makes the indexer return null, so reading ConnectionString throws
        /// NullReferenceException.
        /// </summary>
        public string OMConString { get { return ConfigurationManager.ConnectionStrings["OMConString"].ConnectionString; } }
        public string OCProfileDBConString { get { return ConfigurationManager.ConnectionStrings["OCProfileDBConString"].ConnectionString; } }
        public string OFConString { get { return ConfigurationManager.ConnectionStrings["OFConString"].ConnectionString; } }
        /// <summary>
        /// AppSettings returns null for a missing key, so these paths can be null without any
        /// exception.
        /// </summary>
        public string RMSMsmqpath { get { return ConfigurationManager.AppSettings["RMS_MSMQ_PATH"]; } }
        public string OCMsmqpath { get { return ConfigurationManager.AppSettings["OC_MSMQ_PATH"]; } }
        public string OMIP { get { return ConfigurationManager.AppSettings["OM_IP"]; } }
    }

    /// <summary>
    /// A trading user of the ODIN Manager, as signed in.
    /// </summary>
    [Serializable]
    public class User
    {
        /// <summary>Market segments whose "ON"/"OFF" the allowed-lists carry.</summary>
        public static readonly string[] SEGMENT_IDS = { "1", "2", "8", "256", "512", "8192" };

        private readonly UserInfo _userInfo = new UserInfo();
        /// <summary>
        /// Slot 0 holds the profile id and slot 1 its name; both start null.
        /// </summary>
        private readonly string[] _lastViewedMobileProfile = new string[2];

        #region Properties

        public string UserId { get; private set; }
        public string UserCode { get; private set; }
        public string GroupId { get; private set; }
        public string GroupCode { get; private set; }
        public string OCToken { get; private set; }
        public int LoginMode { get; private set; }
        public string ManagerVersion { get; private set; }
        public string AMOLicenseAllowedForUser { get; private set; }
        public string AuthMsg { get; private set; }
        public DateTime DateLastLogin { get; private set; }
        public string LastLoginIPAddr { get; private set; }
        public string LastLoginMACAddr { get; private set; }
        public string UserReportProduct { get; private set; }
        public string VendorId { get; private set; }
        public string BSEPartType { get; private set; }
        public bool SSOEnabled { get; private set; }
        public string SSOAPPId { get; private set; }
        public string SSOInstanceId { get; private set; }
        public string Email { get; private set; }
        /// <summary>
        /// Keys are exactly the SEGMENT_IDS entries and values are "ON" or "OFF", as
        /// SegmentSwitches builds them; CommonMethods tests these values against "ON".
        /// </summary>
        public Dictionary<string, string> ExchangesAllowed { get; private set; }
        public Dictionary<string, string> LoginAllowed { get; private set; }
        public UserInfo UserInfo { get { return _userInfo; } }

        /// <summary>The market watch profiles of the user (ProfileId, ProfileName).</summary>
        public DataTable ProfileList
        {
            get
            {
                DataTable dtList = new DataTable("ProfileList");
                dtList.Columns.Add("ProfileId");
                dtList.Columns.Add("ProfileName");
                // The whole Profiles table is read on each access and filtered by UserCode alone,
                // so every call costs a database read.
                foreach (DataRow dr in OdinTables.Read(UserInfo.OCProfileDBConString, "Profiles").Rows)
                    if (dr["UserCode"].ToString() == UserCode)
                        dtList.Rows.Add(dr["ProfileId"], dr["ProfileName"]);
                return dtList;
            }
        }

        /// <summary>Id and name of the profile last opened from a link (PId/PName) or shown in the market watch.</summary>
        public string[] LastViewedMobileProfile()
        {
            // Returns the field itself, not a copy, so callers set the last viewed profile by
            // writing into this array.
            return _lastViewedMobileProfile;
        }

        #endregion

        #region Sign in

        private static Dictionary<string, string> SegmentSwitches(string strAllowed)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // For example, "1,8,512" gives 1 ON, 2 OFF, 8 ON, 256 OFF, 512 ON, 8192 OFF. Ids
            // outside SEGMENT_IDS are dropped. An empty string turns every segment OFF. Entries
            // must match exactly, so " 8" with a space stays OFF.
            List<string> lstOn = new List<string>(strAllowed.Split(','));
            foreach (string strId in SEGMENT_IDS)
                dic.Add(strId, lstOn.Contains(strId) ? "ON" : "OFF");
            return dic;
        }

        /// <summary>
        /// Checks the user id and password against the manager's users; the user, or null when refused.
        /// </summary>
        public static User Login(string strUserId, string strPassword)
        {
            User objUser = null;
            // No user exists yet, so a throwaway UserInfo supplies the connection string.
            foreach (DataRow dr in OdinTables.Read(new UserInfo().OMConString, "Users").Rows)
            {
                // The user id is matched ignoring case and the password as an exact string. The
                // break at the end keeps the first matching row.
                if (!dr["UserId"].ToString().Equals(strUserId, StringComparison.OrdinalIgnoreCase) || dr["Password"].ToString() != strPassword)
                    continue;
                objUser = new User();
                // The id is copied from the row, so its casing follows the table rather than what
                // was typed.
                objUser.UserId = dr["UserId"].ToString();
                objUser.UserCode = dr["UserCode"].ToString();
                objUser.GroupId = dr["GroupId"].ToString();
                objUser.GroupCode = dr["GroupCode"].ToString();
                objUser.OCToken = dr["OCToken"].ToString();
                // A non-numeric or DBNull LoginMode throws here and the exception reaches the
                // caller of Login.
                objUser.LoginMode = Convert.ToInt32(dr["LoginMode"]);
                objUser.ManagerVersion = dr["ManagerVersion"].ToString();
                objUser.AMOLicenseAllowedForUser = dr["AMOLicense"].ToString();
                objUser.AuthMsg = dr["AuthMsg"].ToString();
                DateTime dtLastLogin;
                // The parse result is ignored; when the text does not match the format exactly,
                // DateLastLogin stays DateTime.MinValue.
                DateTime.TryParseExact(dr["LastLoginTime"].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtLastLogin);
                objUser.DateLastLogin = dtLastLogin;
                objUser.LastLoginIPAddr = dr["LastLoginIP"].ToString();
                objUser.LastLoginMACAddr = dr["LastLoginMAC"].ToString();
                objUser.UserReportProduct = dr["UserReportProduct"].ToString();
                objUser.VendorId = dr["VendorId"].ToString();
                objUser.BSEPartType = dr["BSEPartType"].ToString();
                // Only the text "1" enables SSO; any other value, including "true", leaves it off.
                objUser.SSOEnabled = dr["SSOEnabled"].ToString() == "1";
                objUser.SSOAPPId = dr["SSOAPPId"].ToString();
                objUser.SSOInstanceId = dr["SSOInstanceId"].ToString();
                objUser.Email = dr["Email"].ToString();
                objUser.ExchangesAllowed = SegmentSwitches(dr["ExchangesAllowed"].ToString());
                objUser.LoginAllowed = SegmentSwitches(dr["LoginAllowed"].ToString());
                break;
            }
            // Null when no row matched the id and password.
            return objUser;
        }

        #endregion
    }
}
