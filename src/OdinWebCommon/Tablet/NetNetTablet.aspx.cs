using System;
using System.Data.SqlClient;
using Constants;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using RenbeTec;

using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;
using TradingBL;

public partial class NetNetTab : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {

    }

}
