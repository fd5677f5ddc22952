using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.UI;
using FT.Constants;

namespace FT.TradingBL
{
    /// <summary>
    /// Lists, formats and mappings shared by the trading pages.
    /// </summary>
    public static class CommonMethods
    {
        #region Exchanges and segments

        /// <summary>Exchange names by the segment id of the allowed-lists.</summary>
        private static readonly string[,] EXCHANGES = { { "1", "NSE" }, { "2", "NFO" }, { "8", "BSE" }, { "256", "NSEL" }, { "512", "MSE" }, { "8192", "DSE" } };

        /// <summary>Market segment id of the scrips and orders for each segment id.</summary>
        private static readonly Dictionary<int, int> MARKET_SEGMENTS = new Dictionary<int, int> { { 1, 1 }, { 2, 2 }, { 8, 3 }, { 256, 5 }, { 512, 6 }, { 8192, 7 } };

        /// <summary>The allowed exchanges (Exchange, SegmentId) of a user, in the order of the segment ids.</summary>
        public static DataTable GetExchangeswithNormalSegmentId(Dictionary<string, string> dicAllowed, bool bNormalSegment, bool bIsTablet)
        {
            DataTable dt = new DataTable("Exchanges");
            dt.Columns.Add("Exchange");
            dt.Columns.Add("SegmentId");
            for (int i = 0; i < EXCHANGES.GetLength(0); i++)
            {
                string strState;
                if (dicAllowed.TryGetValue(EXCHANGES[i, 0], out strState) && strState == "ON")
                    dt.Rows.Add(EXCHANGES[i, 1], bNormalSegment ? EXCHANGES[i, 0] : GetMappedMarketSegmentId(Convert.ToInt32(EXCHANGES[i, 0])).ToString());
            }
            return dt;
        }

        public static int GetMappedMarketSegmentId(int nSegmentId)
        {
            int nMarketSegmentId;
            return MARKET_SEGMENTS.TryGetValue(nSegmentId, out nMarketSegmentId) ? nMarketSegmentId : nSegmentId;
        }

        /// <summary>The segment ids switched on, comma separated, for the page scripts.</summary>
        public static string ReturnLoginAllowedArray(Dictionary<string, string> dicAllowed)
        {
            List<string> lstOn = new List<string>();
            foreach (KeyValuePair<string, string> kvp in dicAllowed)
                if (kvp.Value == "ON")
                    lstOn.Add(kvp.Key);
            return string.Join(",", lstOn.ToArray());
        }

        #endregion

        #region Order lists

        private static DataTable TextValueTable(string[,] arrItems)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Text");
            dt.Columns.Add("Value");
            for (int i = 0; i < arrItems.GetLength(0); i++)
                dt.Rows.Add(arrItems[i, 0], arrItems[i, 1]);
            return dt;
        }

        public static DataTable GetOrderStatus()
        {
            return TextValueTable(new string[,] { { "ALL", "ALL" }, { "Open", "Open" }, { "Executed", "Executed" }, { "Cancelled", "Cancelled" }, { "Rejected", "Rejected" } });
        }

        /// <summary>The product types of the manager version; with bAll the ALL item first.</summary>
        public static DataTable GetProductType(string strManagerVersion, bool bAll)
        {
            DataTable dt = TextValueTable(new string[,] {
                { "ALL", "ALL" },
                { FT.Constants.Constants.C_S_PRODUCTTYPE_MARGIN_TEXT, "M" },
                { FT.Constants.Constants.C_S_PRODUCTTYPE_DELIVERY_TEXT, "D" },
                { FT.Constants.Constants.C_S_PRODUCTTYPE_MTF_TEXT, "MTF" },
                { FT.Constants.Constants.C_S_PRODUCTTYPE_AMO_MARGIN_TEXT, "AM" },
                { FT.Constants.Constants.C_S_PRODUCTTYPE_AMO_DELIVERY_TEXT, "AD" } });
            if (!bAll)
                dt.Rows.RemoveAt(0);
            return dt;
        }

        public static DataTable ReturnOrderTypeDT()
        {
            return TextValueTable(new string[,] { { "ALL", "0" }, { "RL", "1" }, { "SL", "2" } });
        }

        #endregion

        #region AMO licence

        /// <summary>"Y" when the user's AMO licence is on; the pages keep it here for the order controls.</summary>
        public static string AMOLicenseAllowedForUser { get; set; }

        public static string AllowedAMOLicense(int nLicense)
        {
            return nLicense == 1 ? "Y" : "N";
        }

        #endregion

        #region Formats and session

        public static string FormatNumber(double dValue, int nDecimals)
        {
            return dValue.ToString("N" + nDecimals, CultureInfo.InvariantCulture);
        }

        public static string GetClientIpAddress(Page objPage)
        {
            string strForwarded = objPage.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            return string.IsNullOrEmpty(strForwarded) ? objPage.Request.UserHostAddress : strForwarded.Split(',')[0].Trim();
        }

        /// <summary>The key that identifies the user's session to the other products (DIET, back office).</summary>
        public static string GetSessionId(string strUserId, string strGroupId, int nType)
        {
            string strSession = HttpContext.Current.Session == null ? "" : HttpContext.Current.Session.SessionID;
            using (SHA1 sha = SHA1.Create())
            {
                byte[] arrHash = sha.ComputeHash(Encoding.UTF8.GetBytes(strUserId + "|" + strGroupId + "|" + strSession + "|" + nType));
                return BitConverter.ToString(arrHash, 0, 8).Replace("-", "");
            }
        }

        #endregion
    }
}
