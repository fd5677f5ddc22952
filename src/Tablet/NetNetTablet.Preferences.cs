/*
 * Loads the signed-in login's saved display settings for the profile picked in ddProfileLists, and
 * fills the contract pickers from the manager's Contracts table. LoadPreferences copies the chosen
 * profile into hidden fields, takes the Preferences row matching both the login and that profile,
 * sets the column preferences and the four display checkboxes from it, then calls DisplayProfile.
 * The three Fill methods each build a RowFilter expression and hand it to FillSelect, which
 * replaces a select's items with the distinct values of one column.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web.UI.HtmlControls;
using OdinManager;
using ZalleVik.GenericBL;

namespace ZalleVik
{
    public partial class NetNetTab
    {
        #region Preferences and contract lists

        /// <summary>
        /// If the named connection string is absent the indexer yields null and reading
        /// ConnectionString throws, which LoadPreferences catches and FillSelect does not.
        /// </summary>
        private static string ZalleVikConnection
        {
            get { return ConfigurationManager.ConnectionStrings["ZalleVikConString"].ConnectionString; }
        }

        /// <summary>
        /// Loads the preferences of the profile chosen in ddProfileLists: ids, column preferences and display switches.
        /// </summary>
        private void LoadPreferences()
        {
            try
            {
                hidProfId.Value = ddProfileLists.SelectedValue;
                // An empty dropdown has no SelectedItem, so the name falls back to an empty
                // string.
                hidProfName.Value = ddProfileLists.SelectedItem == null ? "" : ddProfileLists.SelectedItem.Text;
                foreach (DataRow dr in OdinTables.Read(ZalleVikConnection, "Preferences").Rows)
                {
                    if (dr["LoginID"].ToString() != objLoginToken.LoginID || dr["PROF_ID"].ToString() != hidProfId.Value)
                        continue;
                    hidColPrefs.Value = dr["ColPrefs"].ToString();
                    // Only the exact text "1" checks a box; any other value, DBNull included,
                    // unchecks it.
                    ShowBuySell.Checked = dr["ShowBuySell"].ToString() == "1";
                    ShowMarketDepth.Checked = dr["ShowMarketDepth"].ToString() == "1";
                    ShowRowColors.Checked = dr["ShowRowColors"].ToString() == "1";
                    ShowUpDown.Checked = dr["ShowUpDown"].ToString() == "1";
                    // The first matching row wins; when none matches, the hidden field and
                    // checkboxes keep their earlier values.
                    break;
                }
                // Runs whether or not a preferences row was found.
                DisplayProfile();
            }
            catch (Exception ex)
            {
                UnhandledExceptionManager.LogError(ex, objLoginToken);
                lblErrorTxt.Text = "Unable to process your request.";
            }
        }

        private static void FillSelect(HtmlSelect objSelect, string strColumn, string strFilter)
        {
            DataView dvContracts = OdinTables.Read(ZalleVikConnection, "Contracts").DefaultView;
            // An empty filter keeps every row.
            dvContracts.RowFilter = strFilter;
            objSelect.Items.Clear();
            // ToTable(true, column) keeps each value once, in order of first appearance, so each
            // option's text is also its value.
            foreach (DataRow dr in dvContracts.ToTable(true, strColumn).Rows)
                objSelect.Items.Add(dr[0].ToString());
        }

        /// <summary>The expiry dates of an instrument into Select2.</summary>
        private void FillDates(string strInstType, string strSymbol)
        {
            // Doubling single quotes keeps a value inside its filter literal, so O'Neil becomes
            // 'O''Neil'.
            FillSelect(Select2, "Expiry", "InstType = '" + strInstType.Replace("'", "''") + "' AND Symbol = '" + strSymbol.Replace("'", "''") + "'");
        }

        /// <summary>The strike prices of an instrument and option type into StrikePrice.</summary>
        private void FillStrikePrices(string strInstType, string strSymbol, string strOptType)
        {
            FillSelect(StrikePrice, "Strike", "InstType = '" + strInstType.Replace("'", "''") + "' AND Symbol = '" + strSymbol.Replace("'", "''") + "' AND OptType = '" + strOptType.Replace("'", "''") + "'");
        }

        /// <summary>The exchanges of the contracts into ExchangeList.</summary>
        private void FillExchange()
        {
            FillSelect(ExchangeList, "Exchange", string.Empty);
        }

        #endregion
    }
}
