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
        private static readonly object syncRoot = new object();

        /// <summary>The folder a connection string or queue path points at.</summary>
        public static string ResolveFolder(string connection)
        {
            string folder = connection ?? string.Empty;
            foreach (string part in folder.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    folder = part.Substring(eq + 1).Trim();
            }
            if (folder.StartsWith("~/") && HostingEnvironment.IsHosted)
                folder = HostingEnvironment.MapPath(folder);
            return folder;
        }

        /// <summary>Reads a whole table; every column holds text.</summary>
        public static DataTable Read(string connection, string table)
        {
            lock (syncRoot)
            {
                string[] lines = File.ReadAllLines(Path.Combine(ResolveFolder(connection), table + ".tsv"), Encoding.UTF8);
                DataTable dt = new DataTable(table);
                foreach (string col in lines[0].Split('\t'))
                    dt.Columns.Add(col, typeof(string));
                for (int i = 1; i < lines.Length; i++)
                {
                    if (lines[i].Length == 0)
                        continue;
                    string[] values = lines[i].Split('\t');
                    DataRow dr = dt.NewRow();
                    for (int c = 0; c < dt.Columns.Count && c < values.Length; c++)
                        dr[c] = values[c];
                    dt.Rows.Add(dr);
                }
                return dt;
            }
        }

        /// <summary>Replaces a table with the rows given.</summary>
        public static void Write(string connection, DataTable dt)
        {
            lock (syncRoot)
            {
                StringBuilder sb = new StringBuilder();
                for (int c = 0; c < dt.Columns.Count; c++)
                    sb.Append(c == 0 ? "" : "\t").Append(dt.Columns[c].ColumnName);
                sb.Append('\n');
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    for (int c = 0; c < dt.Columns.Count; c++)
                        sb.Append(c == 0 ? "" : "\t").Append(Convert.ToString(dr[c]).Replace('\t', ' ').Replace('\n', ' '));
                    sb.Append('\n');
                }
                File.WriteAllText(Path.Combine(ResolveFolder(connection), dt.TableName + ".tsv"), sb.ToString(), Encoding.UTF8);
            }
        }
    }

    /// <summary>The order controller's queue: a cancellation request is carried out on the Orders table.</summary>
    public static class OrderController
    {
        public static bool CancelOrder(string queuePath, string userId, string gatewayOrderNo)
        {
            DataTable orders = OdinTables.Read(queuePath, "Orders");
            foreach (DataRow dr in orders.Rows)
            {
                if (dr["GatewayOrderNo"].ToString() == gatewayOrderNo && dr["UserId"].ToString() == userId
                    && (dr["Status"].ToString() == "Open" || dr["Status"].ToString() == "Pending"))
                {
                    dr["Status"] = "Cancelled";
                    dr["PendingQty"] = "0";
                    OdinTables.Write(queuePath, orders);
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>The RMS query server: a request is answered once the user's figures are in the manager.</summary>
    public static class RmsQueryServer
    {
        public static bool Request(string queuePath, string userId, string groupId, int requestType)
        {
            DataTable users = OdinTables.Read(queuePath, "Users");
            foreach (DataRow dr in users.Rows)
                if (dr["UserId"].ToString() == userId && dr["GroupId"].ToString() == groupId)
                    return true;
            return false;
        }
    }
}
