using System;
using System.Collections.ObjectModel;
using System.Data;
using OdinManager;

namespace FT.TradingBL
{
    /// <summary>
    /// A column template of the profile database: the market watch layout of a profile, or a report layout.
    /// </summary>
    [Serializable]
    public class Template
    {
        #region Properties

        public string TemplateName { get; private set; }
        /// <summary>Column ids, pipe separated.</summary>
        public string AssignedColumns { get; private set; }
        /// <summary>Column names, pipe separated, in the order of the ids.</summary>
        public string AssignedColumnNames { get; private set; }
        public int SortColumnId { get; private set; }
        public bool IsDefault { get; private set; }

        #endregion

        private Template(DataRow dr)
        {
            TemplateName = dr["TemplateName"].ToString();
            AssignedColumns = dr["AssignedColumns"].ToString();
            AssignedColumnNames = dr["AssignedColumnNames"].ToString();
            SortColumnId = Convert.ToInt32(dr["SortColumnId"]);
            IsDefault = dr["IsDefault"].ToString() == "1";
        }

        /// <summary>
        /// The report template of the user for a report type; the default one when the user has none
        /// of his own or when bDefaultOnly is set.
        /// </summary>
        public Template(string strConString, string strUserCode, FT.Constants.ReportTypes enReportType, bool bDefaultOnly, bool bForMobile)
            : this(FindReportTemplate(strConString, strUserCode, enReportType, bDefaultOnly))
        {
        }

        private static DataRow FindReportTemplate(string strConString, string strUserCode, FT.Constants.ReportTypes enReportType, bool bDefaultOnly)
        {
            DataRow drFound = null;
            foreach (DataRow dr in OdinTables.Read(strConString, "Templates").Rows)
            {
                if (dr["ReportType"].ToString() != enReportType.ToString())
                    continue;
                if (dr["UserCode"].ToString() == strUserCode && !bDefaultOnly)
                {
                    drFound = dr;
                    break;
                }
                if (dr["IsDefault"].ToString() == "1" && drFound == null)
                    drFound = dr;
            }
            if (drFound == null)
                throw new InvalidOperationException("No " + enReportType + " template for " + strUserCode);
            return drFound;
        }

        internal static Template Load(string strConString, string strTemplateId)
        {
            foreach (DataRow dr in OdinTables.Read(strConString, "Templates").Rows)
                if (dr["TemplateId"].ToString() == strTemplateId)
                    return new Template(dr);
            throw new InvalidOperationException("Template " + strTemplateId + " not found");
        }
    }

    /// <summary>
    /// A market watch profile: its template and its scrips, kept in the profile database.
    /// </summary>
    public class Profile
    {
        private readonly string _strProfileId;
        private readonly string _strUserCode;

        #region Properties

        public string ProfileName { get; private set; }
        public Template TemplateHnd { get; private set; }
        public Collection<Scrip> ScripList { get; set; }

        #endregion

        /// <summary>A profile shared by all users (no user code).</summary>
        public Profile(string strConString, string strProfileId, string strProfileName)
            : this(strConString, strProfileId, strProfileName, string.Empty)
        {
        }

        /// <summary>A profile of the user, with its template and scrips.</summary>
        public Profile(string strConString, string strProfileId, string strProfileName, string strUserCode)
        {
            _strProfileId = strProfileId;
            _strUserCode = strUserCode;
            ProfileName = strProfileName;
            DataRow drProfile = FindRow(OdinTables.Read(strConString, "Profiles"));
            if (drProfile == null)
                throw new InvalidOperationException("Profile " + strProfileId + " not found");
            TemplateHnd = Template.Load(strConString, drProfile["TemplateId"].ToString());
            ScripList = new Collection<Scrip>();
            foreach (string strItem in drProfile["Scrips"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] arrParts = strItem.Split(':');
                Scrip objScrip = new Scrip();
                objScrip.MarketSegmentId = Convert.ToInt32(arrParts[0]);
                objScrip.TokenNo = Convert.ToInt32(arrParts[1]);
                ScripList.Add(objScrip);
            }
        }

        private DataRow FindRow(DataTable dtProfiles)
        {
            foreach (DataRow dr in dtProfiles.Rows)
                if (dr["ProfileId"].ToString() == _strProfileId && dr["UserCode"].ToString() == _strUserCode)
                    return dr;
            return null;
        }

        /// <summary>Stores the scrip list of the profile; 1 when saved.</summary>
        public int Save(string strConString)
        {
            DataTable dtProfiles = OdinTables.Read(strConString, "Profiles");
            DataRow drProfile = FindRow(dtProfiles);
            if (drProfile == null)
                return 0;
            string[] arrItems = new string[ScripList.Count];
            for (int i = 0; i < ScripList.Count; i++)
                arrItems[i] = ScripList[i].MarketSegmentId + ":" + ScripList[i].TokenNo;
            drProfile["Scrips"] = string.Join(",", arrItems);
            OdinTables.Write(strConString, dtProfiles);
            return 1;
        }
    }

    /// <summary>
    /// A scrip of the manager's scrip master: token and market segment, with its market data.
    /// </summary>
    public class Scrip
    {
        public int TokenNo { get; set; }
        public int MarketSegmentId { get; set; }
        /// <summary>The scrip master row (market data by column id), once looked up.</summary>
        public DataRow Data { get; private set; }

        /// <summary>The scrips of the master with the token and market segment of the one given, or null.</summary>
        public static Collection<Scrip> GetLookupFromDb(string strConString, Scrip objScrip)
        {
            Collection<Scrip> coll = new Collection<Scrip>();
            foreach (DataRow dr in OdinTables.Read(strConString, "Scrips").Rows)
            {
                if (dr["Token"].ToString() == objScrip.TokenNo.ToString() && dr["MarketSegmentId"].ToString() == objScrip.MarketSegmentId.ToString())
                {
                    Scrip objFound = new Scrip();
                    objFound.TokenNo = objScrip.TokenNo;
                    objFound.MarketSegmentId = objScrip.MarketSegmentId;
                    objFound.Data = dr;
                    coll.Add(objFound);
                }
            }
            return coll.Count == 0 ? null : coll;
        }
    }
}
