using System;
using System.Data;
using FT.TradingBL;
using OdinManager;

namespace FT.iNetNet
{
    /// <summary>
    /// Builds the market watch of a profile: the profile list, the table of the template's columns
    /// and its rows from the manager's scrip master.
    /// </summary>
    public class MWProcess
    {
        private string[] _arrColIds = new string[0];
        private string[] _arrColNames = new string[0];

        /// <summary>"1" when the rows carry the Buy/Sell action column.</summary>
        public string ActionFlag { get; private set; }

        /// <summary>
        /// The market watch profiles of the user (ProfileId, ProfileName); the profile last viewed
        /// (shown in the market watch or opened from a link) comes first.
        /// </summary>
        public static DataTable getMarketWatchProfiles(User objUser, bool bIsTablet)
        {
            DataTable dtProfiles = objUser.ProfileList;
            string strLastId = objUser.LastViewedMobileProfile()[0];
            for (int i = 1; i < dtProfiles.Rows.Count; i++)
            {
                if (dtProfiles.Rows[i]["ProfileId"].ToString() == strLastId)
                {
                    DataRow drLast = dtProfiles.NewRow();
                    drLast.ItemArray = dtProfiles.Rows[i].ItemArray;
                    dtProfiles.Rows.RemoveAt(i);
                    dtProfiles.Rows.InsertAt(drLast, 0);
                    break;
                }
            }
            return dtProfiles;
        }

        /// <summary>An empty market watch table: token, segment, then the template's columns by id.</summary>
        public DataTable CreateMktWatchTable(Template objTemplate, bool bReadOnly, bool bIsTablet)
        {
            _arrColIds = objTemplate.AssignedColumns.Split('|');
            _arrColNames = objTemplate.AssignedColumnNames.Split('|');
            ActionFlag = bReadOnly ? "0" : "1";
            DataTable dtMktWatch = new DataTable("MarketWatch");
            dtMktWatch.Columns.Add("Token");
            dtMktWatch.Columns.Add("MarketSegmentId");
            foreach (string strColId in _arrColIds)
                dtMktWatch.Columns.Add(strColId);
            return dtMktWatch;
        }

        /// <summary>Column ids of the template, pipe separated.</summary>
        public string ColsArr()
        {
            return string.Join("|", _arrColIds);
        }

        /// <summary>Column names of the template, pipe separated.</summary>
        public string ColNameArr()
        {
            return string.Join("|", _arrColNames);
        }

        /// <summary>Fills one row per scrip of the profile from the scrip master; 0 when done.</summary>
        public int PopulateMktWatch(Profile objProfile, DataTable dtMktWatch)
        {
            try
            {
                string strConString = new UserInfo().OMConString;
                foreach (Scrip objScrip in objProfile.ScripList)
                {
                    DataRow drRow = dtMktWatch.NewRow();
                    drRow["Token"] = objScrip.TokenNo;
                    drRow["MarketSegmentId"] = objScrip.MarketSegmentId;
                    System.Collections.ObjectModel.Collection<Scrip> coll = Scrip.GetLookupFromDb(strConString, objScrip);
                    if (coll != null)
                    {
                        DataRow drData = coll[0].Data;
                        foreach (string strColId in _arrColIds)
                            if (drData.Table.Columns.Contains(strColId))
                                drRow[strColId] = drData[strColId];
                    }
                    dtMktWatch.Rows.Add(drRow);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FT.GenericBL.ErrorLog.WriteLog("MWProcess", "PopulateMktWatch", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
                return 1;
            }
        }
    }
}
