using System;
using System.Data;
using OdinManager;

namespace FT.TradingBL
{
    /// <summary>
    /// RMS reports of the ODIN Manager: periodicities, funds view, stock view.
    /// </summary>
    public static class Reports
    {
        #region RMS requests

        /// <summary>Asks the RMS query server to prepare a report of the user; "Y" when it answered.</summary>
        public static string GenerateRMSQSRequest(string strConString, string strUserId, string strGroupId, string strDealerCode, string strGroupCode, int nRequestType, string strRMSQSPath, string strManagerVersion)
        {
            return RmsQueryServer.Request(strRMSQSPath, strUserId, strGroupId, nRequestType) ? "Y" : "N";
        }

        #endregion

        #region Funds view

        /// <summary>The periodicities of the funds view (nPeriodicity, PeriodicityName).</summary>
        public static DataTable GetPeriodicites(string strConString, string strUserId, string strGroupId)
        {
            return OdinTables.Read(strConString, "Periodicities");
        }

        /// <summary>
        /// The funds rows of the user for a periodicity: Type (ADD/LESS), Description and the amounts.
        /// </summary>
        public static DataTable GetFundsView(string strConString, string strUserId, string strGroupId, long nPeriodicity)
        {
            DataTable dtFunds = OdinTables.Read(strConString, "Funds");
            DataTable dtView = new DataTable("FundsView");
            dtView.Columns.Add("Type");
            dtView.Columns.Add("Description");
            for (int c = 5; c < dtFunds.Columns.Count; c++)
                dtView.Columns.Add(dtFunds.Columns[c].ColumnName);
            foreach (DataRow dr in dtFunds.Rows)
            {
                if (dr["UserId"].ToString() != strUserId || dr["GroupId"].ToString() != strGroupId || dr["nPeriodicity"].ToString() != nPeriodicity.ToString())
                    continue;
                DataRow drView = dtView.NewRow();
                drView["Type"] = dr["Type"];
                drView["Description"] = dr["Description"];
                for (int c = 5; c < dtFunds.Columns.Count; c++)
                    drView[c - 3] = dr[c];
                dtView.Rows.Add(drView);
            }
            return dtView;
        }

        #endregion

        #region Stock view

        /// <summary>The sell-off choices of the stock view (SellOfStock, Value).</summary>
        public static DataTable GetSellOffStock(string strConString, string strManagerVersion)
        {
            return OdinTables.Read(strConString, "SellOffStock");
        }

        /// <summary>
        /// The holdings of the user in the columns of dtColMap: one row per exchange and a COMBINED row
        /// per scrip, narrowed by exchange (0 for all), symbol and ISIN.
        /// </summary>
        public static DataTable GetStockView(string strConString, string strUserId, string strGroupId, int nExchange, string strSymbol, string strISIN, DataTable dtColMap, string strManagerVersion, string strOFConString, int nView, string strSeries, string strToken)
        {
            DataTable dtView = dtColMap.Clone();
            dtView.TableName = "StockView";
            foreach (DataRow dr in OdinTables.Read(strConString, "Holdings").Rows)
            {
                if (dr["UserId"].ToString() != strUserId || dr["GroupId"].ToString() != strGroupId)
                    continue;
                if (nExchange != 0 && dr["1"].ToString() != ((FT.Constants.SegmentORExchangeType)nExchange).ToString() && dr["1"].ToString() != "COMBINED")
                    continue;
                if (strSymbol.Length > 0 && !dr["31"].ToString().StartsWith(strSymbol, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (strISIN.Length > 0 && dr["5002"].ToString() != strISIN)
                    continue;
                DataRow drView = dtView.NewRow();
                foreach (DataColumn dc in dtView.Columns)
                    drView[dc.ColumnName] = dr.Table.Columns.Contains(dc.ColumnName) ? dr[dc.ColumnName] : "0";
                dtView.Rows.Add(drView);
            }
            return dtView;
        }

        #endregion
    }
}
