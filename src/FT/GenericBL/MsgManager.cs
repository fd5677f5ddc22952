using System;
using System.Collections.Generic;
using System.IO;

namespace FT.GenericBL
{
    /// <summary>
    /// Message texts by code (PR1, MW4, …), read from the file named by MESSAGES_FILE: "CODE=Text" lines.
    /// </summary>
    public static class MsgManager
    {
        private static Dictionary<string, string> dicMessages;

        public static string GetMsgCodeValue(string strCode)
        {
            if (dicMessages == null)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (string strLine in File.ReadAllLines(ConfigManager.GetPath("MESSAGES_FILE")))
                {
                    int iPos = strLine.IndexOf('=');
                    if (iPos > 0)
                        dic[strLine.Substring(0, iPos).Trim()] = strLine.Substring(iPos + 1).TrimEnd('\r');
                }
                dicMessages = dic;
            }
            string strText;
            return dicMessages.TryGetValue(strCode, out strText) ? strText : strCode;
        }
    }

    /// <summary>
    /// Display names of columns and captions for the culture of the session (Session["CULTURE"]),
    /// from the file named by CULTURE_NAMES_FILE: "culture|name|display name" lines.
    /// A name with no entry for the culture is shown as it is.
    /// </summary>
    public static class ResourceManager
    {
        private static Dictionary<string, string> dicNames;

        public static string GetCultureSpecificNames(string strName)
        {
            if (dicNames == null)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (string strLine in File.ReadAllLines(ConfigManager.GetPath("CULTURE_NAMES_FILE")))
                {
                    string[] arrParts = strLine.Split('|');
                    if (arrParts.Length == 3)
                        dic[arrParts[0] + "|" + arrParts[1]] = arrParts[2];
                }
                dicNames = dic;
            }
            string strCulture = "en-US";
            if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Session != null && System.Web.HttpContext.Current.Session["CULTURE"] != null)
                strCulture = System.Web.HttpContext.Current.Session["CULTURE"].ToString();
            string strDisplay;
            return dicNames.TryGetValue(strCulture + "|" + strName, out strDisplay) ? strDisplay : strName;
        }
    }
}
