using System;
using System.Data;

namespace ZalleVik.wsDataContract
{
    /// <summary>
    /// The signed-in ZalleVik user, kept in Session["Token"].
    /// </summary>
    [Serializable]
    public class LoginToken
    {
        /// <summary>
        /// LoginToken is Serializable so that it can be kept in out-of-process session state; any
        /// member added must be serializable too.
        /// </summary>
        public string LoginID { get; set; }
        /// <summary>"C" for a client login, else a dealer.</summary>
        public string IsPrimary { get; set; }
        public string BranchID { get; set; }
        public string UserType { get; set; }
        public bool AllowPrevSession { get; set; }
        /// <summary>Time and place of the last login, empty for a first login.</summary>
        public string LastLoginInfo { get; set; }
        public string TradingAccountId { get; set; }
    }

    /// <summary>
    /// Request and answer of a ZalleVik procedure: the request string and the data set it answers with.
    /// </summary>
    [Serializable]
    public class Base
    {
        public string GeneratedString { get; set; }
        public DataSet GeneratedDS { get; set; }
    }
}
