using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web.Hosting;
using OdinManager;
using ZalleVik.wsDataContract;

namespace ZalleVik.GenericBL
{
    /// <summary>Settings of web.config; null where absent.</summary>
    public static class UtilityFunctions
    {
        public static string GetSettings(string strKey)
        {
            return ConfigurationManager.AppSettings[strKey];
        }
    }

    /// <summary>Writes the exceptions of the ZalleVik pages, with the login they happened to, to the error log.</summary>
    public static class UnhandledExceptionManager
    {
        public static void LogError(Exception ex, LoginToken objToken)
        {
            try
            {
                string strPath = UtilityFunctions.GetSettings("ERROR_LOG_PATH");
                if (strPath.StartsWith("~/") && HostingEnvironment.IsHosted)
                    strPath = HostingEnvironment.MapPath(strPath);
                Directory.CreateDirectory(Path.GetDirectoryName(strPath));
                File.AppendAllText(strPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | ZalleVik | " + (objToken == null ? "" : objToken.LoginID) + " | " + ex + Environment.NewLine);
            }
            catch (Exception)
            {
                // logging must never break the page
            }
        }
    }

    /// <summary>Procedures of the ZalleVik server, answered from the manager's tables.</summary>
    public static class GenericProcedures
    {
        /// <summary>
        /// The layout profiles of the login (PROF_ID, PROF_NAME, SEL_FLAG, COLLAPSE_FLAG) into GeneratedDS.
        /// </summary>
        public static void LoadProfileInfoList(LoginToken objToken, ref Base objBase, ref string strMsg)
        {
            DataTable dtAll = OdinTables.Read(ConfigurationManager.ConnectionStrings["ZalleVikConString"].ConnectionString, "ProfileInfo");
            DataTable dtProfiles = dtAll.Clone();
            foreach (DataRow dr in dtAll.Rows)
                if (dr["LoginID"].ToString() == objToken.LoginID)
                    dtProfiles.ImportRow(dr);
            dtProfiles.Columns.Remove("LoginID");
            objBase.GeneratedDS = new DataSet();
            objBase.GeneratedDS.Tables.Add(dtProfiles);
            strMsg = dtProfiles.Rows.Count == 0 ? "No profiles" : string.Empty;
        }
    }
}
