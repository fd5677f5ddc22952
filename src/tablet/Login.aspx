<%-- Sign-in stand-in: the site's real sign-in is not part of this project. This page checks a user id
     and password against the users of the ODIN Manager replacement (stubs/OdinManager) and starts the
     session the way both tablet pages read it: the FT user for FT.SessionManager.GetLoggedinUser and
     the ZalleVik LoginToken in Session["Token"]. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<script runat="server">
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        FT.TradingBL.User objUser = FT.TradingBL.User.Login(txtUserId.Text.Trim(), txtPassword.Text);
        if (objUser == null)
        {
            lblMessage.Text = "Invalid user id or password.";
            return;
        }
        Session[FT.SessionManager.LOGGEDIN_USER_KEY] = objUser;
        foreach (DataRow dr in OdinManager.OdinTables.Read(objUser.UserInfo.OMConString, "Users").Rows)
        {
            if (dr["UserId"].ToString() != objUser.UserId)
                continue;
            ZalleVik.wsDataContract.LoginToken objToken = new ZalleVik.wsDataContract.LoginToken();
            objToken.LoginID = objUser.UserId;
            objToken.UserType = dr["UserType"].ToString();
            objToken.BranchID = dr["BranchID"].ToString();
            objToken.IsPrimary = dr["IsPrimary"].ToString();
            objToken.TradingAccountId = dr["TradingAccountId"].ToString();
            objToken.AllowPrevSession = dr["AllowPrevSession"].ToString() == "1";
            objToken.LastLoginInfo = dr["LastLoginInfo"].ToString();
            Session["Token"] = objToken;
        }
        string strReturn = Request.QueryString["ReturnUrl"];
        Response.Redirect(string.IsNullOrEmpty(strReturn) || !strReturn.StartsWith("/") ? "~/OdinWebCommon/Tablet/NetNetTablet.aspx" : strReturn, false);
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Sign in</title></head>
<body>
    <form id="frmLogin" runat="server">
        <label>User Id <asp:TextBox ID="txtUserId" runat="server" /></label>
        <label>Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></label>
        <asp:Button ID="btnLogin" runat="server" Text="Sign in" OnClick="btnLogin_Click" />
        <asp:Label ID="lblMessage" runat="server" />
    </form>
</body>
</html>
