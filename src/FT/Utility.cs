/*
 * Handles second-level sign-in checks for a user, along with a few helpers that read the current
 * HTTP request. Each second-level method reads the manager's Users table and finds the row
 * matching both UserId and GroupId. Authenticate compares the given code with the stored cipher
 * code or security pin, and clears the session flag when they match. ReGenerateCipherCode writes a
 * new random six-digit code and its timestamp back to the table. The check method reads the
 * session flag before it reads the table.
 */
using System;
using System.Data;
using System.Web;
using FT.GenericBL;
using OdinManager;

namespace FT
{
    /// <summary>
    /// Request helpers and the second-level authentication (security pin and cipher code) of the user.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Session key shared by SetAuthenticationStatus and CheckSeconLevelAuthStatus.
        /// </summary>
        private const string AUTH_STATUS_KEY = "SecondLevelAuthRequired";

        #region Request helpers

        public static int ScreenPixelsHeight()
        {
            return HttpContext.Current.Request.Browser.ScreenPixelsHeight;
        }

        /// <summary>True for a tablet browser (iPad, or Android without "Mobile", or "Tablet").</summary>
        public static bool IsTabletDevice()
        {
            string strAgent = (HttpContext.Current.Request.UserAgent ?? string.Empty).ToLowerInvariant();
            // An agent with "android" and "mobile" counts as a phone and gives false, unless it
            // also contains "tablet".
            return strAgent.Contains("ipad") || strAgent.Contains("tablet") || (strAgent.Contains("android") && !strAgent.Contains("mobile"));
        }

        /// <summary>The stylesheet link of a product.</summary>
        public static string IncludeCSS(string strProduct)
        {
            // The folder setting is joined directly to the product name, so it must end with a
            // separator; product X gives the folder followed by X.css.
            return "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + ConfigManager.GetValue("CSS_FOLDER") + strProduct + ".css\" />";
        }

        #endregion

        #region Second level authentication

        private static string ManagerConnection
        {
            get { return new FT.TradingBL.UserInfo().OMConString; }
        }

        private static DataRow FindUser(DataTable dtUsers, string strUserId, string strGroupId)
        {
            // Values are compared as text, and the first matching row wins; null goes back to
            // callers, which turn it into the AU2 message.
            foreach (DataRow dr in dtUsers.Rows)
                if (dr["UserId"].ToString() == strUserId && dr["GroupId"].ToString() == strGroupId)
                    return dr;
            return null;
        }

        /// <summary>
        /// Checks the security pin of the user: "0|" when right, "1|message" otherwise.
        /// </summary>
        public static string Authenticate(string strUserId, string strGroupId, string strCipherCode, bool bIsCipher, bool bSSOEnabled, string strSSOAPPId, string strSSOInstanceId)
        {
            try
            {
                DataRow drUser = FindUser(OdinTables.Read(ManagerConnection, "Users"), strUserId, strGroupId);
                if (drUser == null)
                    return "1|" + MsgManager.GetMsgCodeValue("AU2");
                string strExpected = bIsCipher ? drUser["CipherCode"].ToString() : drUser["SecurityPin"].ToString();
                // An empty stored code never matches, so a user with no pin or cipher code cannot
                // pass, even by sending an empty string.
                if (strExpected.Length > 0 && strExpected == strCipherCode)
                {
                    // After a match, CheckSeconLevelAuthStatus returns false for the rest of this
                    // session.
                    SetAuthenticationStatus(false);
                    return "0|";
                }
                return "1|" + MsgManager.GetMsgCodeValue("AU1");
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("Utility", "Authenticate", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
                // Any failure, such as a missing table file or column, is logged and then answered
                // like an unknown user.
                return "1|" + MsgManager.GetMsgCodeValue("AU2");
            }
        }

        /// <summary>
        /// Generates a new cipher code for the user and stores it: "0|date|time", or "1|message".
        /// </summary>
        public static string ReGenerateCipherCode(string strUserId, string strGroupId, string strDeliveryMode)
        {
            try
            {
                DataTable dtUsers = OdinTables.Read(ManagerConnection, "Users");
                DataRow drUser = FindUser(dtUsers, strUserId, strGroupId);
                if (drUser == null)
                    return "1|" + MsgManager.GetMsgCodeValue("AU2");
                DateTime dtNow = DateTime.Now;
                byte[] arrRandom = new byte[4];
                using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                    rng.GetBytes(arrRandom);
                // Four random bytes give a uint, and mod 900000 plus 100000 keeps the result at
                // six digits, 100000 to 999999; for example, 1234567 % 900000 = 334567, which
                // gives 434567.
                drUser["CipherCode"] = (100000 + BitConverter.ToUInt32(arrRandom, 0) % 900000).ToString();
                drUser["CipherGeneratedOn"] = dtNow.ToString("yyyy-MM-dd HH:mm:ss");
                // The whole table read above is written back, replacing the file with its rows.
                OdinTables.Write(ManagerConnection, dtUsers);
                // The client gets the generation time as, for example, 05-Mar-2024 and 14:07:09;
                // the stored column uses the sortable yyyy-MM-dd form instead.
                return "0|" + dtNow.ToString("dd-MMM-yyyy") + "|" + dtNow.ToString("HH:mm:ss");
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("Utility", "ReGenerateCipherCode", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
                return "1|" + MsgManager.GetMsgCodeValue("AU2");
            }
        }

        /// <summary>Marks that the next order action of this session needs the security pin.</summary>
        public static void SetAuthenticationStatus(bool bRequired)
        {
            HttpContext.Current.Session[AUTH_STATUS_KEY] = bRequired;
        }

        /// <summary>True when the user has a security pin and this session must give it.</summary>
        public static bool CheckSeconLevelAuthStatus(string strUserId, string strGroupId, bool bIsCipher)
        {
            // A missing session value converts to false, so the Users table is read only after
            // SetAuthenticationStatus(true).
            if (!Convert.ToBoolean(HttpContext.Current.Session[AUTH_STATUS_KEY]))
                return false;
            DataRow drUser = FindUser(OdinTables.Read(ManagerConnection, "Users"), strUserId, strGroupId);
            // The column is picked by bIsCipher, as in Authenticate, so the check and the
            // verification look at the same code.
            return drUser != null && (bIsCipher ? drUser["CipherCode"] : drUser["SecurityPin"]).ToString().Length > 0;
        }

        #endregion
    }
}
