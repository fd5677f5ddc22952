// Stand-in for the ODIN Manager (its databases, the RMS and the order controller), which cannot be had.
// Each table is a tab-separated text file (header line first) in the folder that a connection string
// or queue path of web.config names ("Data Source=~/App_Data/OdinManager"); the calls below read,
// write and change those files the way the product's layer asks the real manager to.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web.Hosting;

namespace OdinManager
{
    public static class OdinTables
    {
        private static readonly object _objSyncRoot = new object();

        /// <summary>The folder a connection string or queue path points at.</summary>
        public static string ResolveFolder(string strConnection)
        {
            string strFolder = strConnection ?? string.Empty;
            foreach (string strPart in strFolder.Split(';'))
            {
                int iPos = strPart.IndexOf('=');
                if (iPos > 0 && strPart.Substring(0, iPos).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    strFolder = strPart.Substring(iPos + 1).Trim();
            }
            if (strFolder.StartsWith("~/") && HostingEnvironment.IsHosted)
                strFolder = HostingEnvironment.MapPath(strFolder);
            return strFolder;
        }

        /// <summary>Reads a whole table; every column holds text.</summary>
        public static DataTable Read(string strConnection, string strTable)
        {
            lock (_objSyncRoot)
            {
                string[] arrLines = File.ReadAllLines(Path.Combine(ResolveFolder(strConnection), strTable + ".tsv"), Encoding.UTF8);
                DataTable dtTable = new DataTable(strTable);
                foreach (string strCol in arrLines[0].Split('\t'))
                    dtTable.Columns.Add(strCol, typeof(string));
                for (int i = 1; i < arrLines.Length; i++)
                {
                    if (arrLines[i].Length == 0)
                        continue;
                    string[] arrValues = arrLines[i].Split('\t');
                    DataRow dr = dtTable.NewRow();
                    for (int c = 0; c < dtTable.Columns.Count && c < arrValues.Length; c++)
                        dr[c] = arrValues[c];
                    dtTable.Rows.Add(dr);
                }
                return dtTable;
            }
        }

        /// <summary>Replaces a table with the rows given.</summary>
        public static void Write(string strConnection, DataTable dtTable)
        {
            lock (_objSyncRoot)
            {
                StringBuilder sbTable = new StringBuilder();
                for (int c = 0; c < dtTable.Columns.Count; c++)
                    sbTable.Append(c == 0 ? "" : "\t").Append(dtTable.Columns[c].ColumnName);
                sbTable.Append('\n');
                foreach (DataRow dr in dtTable.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    for (int c = 0; c < dtTable.Columns.Count; c++)
                        sbTable.Append(c == 0 ? "" : "\t").Append(Convert.ToString(dr[c]).Replace('\t', ' ').Replace('\n', ' '));
                    sbTable.Append('\n');
                }
                File.WriteAllText(Path.Combine(ResolveFolder(strConnection), dtTable.TableName + ".tsv"), sbTable.ToString(), Encoding.UTF8);
            }
        }
    }

    /// <summary>The order controller's queue: a cancellation request is carried out on the Orders table.</summary>
    public static class OrderController
    {
        public static bool CancelOrder(string strQueuePath, string strUserId, string strGatewayOrderNo)
        {
            DataTable dtOrders = OdinTables.Read(strQueuePath, "Orders");
            foreach (DataRow dr in dtOrders.Rows)
            {
                if (dr["GatewayOrderNo"].ToString() == strGatewayOrderNo && dr["UserId"].ToString() == strUserId
                    && (dr["Status"].ToString() == "Open" || dr["Status"].ToString() == "Pending"))
                {
                    dr["Status"] = "Cancelled";
                    dr["PendingQty"] = "0";
                    OdinTables.Write(strQueuePath, dtOrders);
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>The RMS query server: a request is answered once the user's figures are in the manager.</summary>
    public static class RmsQueryServer
    {
        public static bool Request(string strQueuePath, string strUserId, string strGroupId, int nRequestType)
        {
            DataTable dtUsers = OdinTables.Read(strQueuePath, "Users");
            foreach (DataRow dr in dtUsers.Rows)
                if (dr["UserId"].ToString() == strUserId && dr["GroupId"].ToString() == strGroupId)
                    return true;
            return false;
        }
    }
}
