/*
 * Renders the whole tablet page as one HTML document: the head with its meta tags and stylesheet
 * markup, a fixed list of script includes, and an inline script that copies server-side user,
 * session and control-id values into client globals, then the body and a closing script. The
 * page's two child controls go at fixed places: Controls[0] inside the title and Controls[1]
 * inside the body. All output goes through a single writer in sequence, so the order of the Write
 * calls is the order of the markup. Stored markup blocks from the base class are written between
 * literal chunks, and each following write continues where such a block ends.
 */
using System.Web.UI;

namespace ASP
{
    public partial class tablet_netnettablet_aspx : global::NetNetTab, System.Web.IHttpHandler
    {
        /// <summary>
        /// Turns any value into text that can sit inside a JavaScript string literal.
        /// Convert.ToString gives an empty string for null, and JavaScriptStringEncode escapes
        /// quotes, backslashes and control characters, so the text cannot close the literal early.
        /// </summary>
        private static string JsString(object value)
        {
            return System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(value));
        }

        /// <summary>
        /// The container must hold at least two child controls, because indexes 0 and 1 are read
        /// with no check and indexing a missing child throws.
        /// </summary>
        private void __Render__control1(HtmlTextWriter writer, Control parameterContainer)
        {
            writer.Write("\r\n<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\r\n<!DOCTYPE html>\r\n<html class=\"no-js\" lang=\"en\">\r\n<head>\r\n    <title>\r\n        ");
            // Renders the first child control's output as the page title.
            parameterContainer.Controls[0].RenderControl(writer);
            writer.Write("\r\n    </title>\r\n    <meta charset=\"utf-8\">\r\n    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\">\r\n    <meta name=\"viewport\" content=\"initial-scale=1.0, maximum-scale=1.0, user-scalable=0\">\r\n    ");
            // Stores the screen height in the intHeight field while rendering. Nothing in this
            // method reads it afterwards.
            intHeight = FT.Utility.ScreenPixelsHeight();
            writer.Write("\r\n    <meta name=\"description\" content=\"NET NET app\">\r\n    <meta name=\"author\" content=\"LORVETRO India\">\r\n    <meta name=\"HandheldFriendly\" content=\"True\">\r\n    <meta name=\"MobileOptimized\" content=\"320\">\r\n    ");
            // strCSS is written without encoding, so it must already be valid head markup such as
            // link or style tags.
            writer.Write(strCSS);
            writer.Write("\r\n    <script type=\"text/javascript\">\r\n        var sTablet = 'Tablet';\r\n        var iOnlineMessageLength;\r\n        var arrMsgTablet = null;\r\n    </script>\r\n    <script type=\"text/javascript\" src=\"");

            // Script includes
            writer.Write(FT.BasePage.JSFolder);
            // Each src is JSFolder followed directly by a file name, so JSFolder must end with a
            // path separator. For example, "/js/" gives "/js/jquery-1.7.2.min.js".
            writer.Write("jquery-1.7.2.min.js\"></script>\r\n     <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            // Writes a stored block of markup. The JSFolder write that follows assumes this block
            // leaves an open src attribute.
            base.WriteUTF8ResourceString(writer, 10482, 919, true);
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("plugins.js\"></script>    \r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("script.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("scripts-min.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("jquery.simplemodal.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("Function.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("OrderEntryTablet.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("OrderBookTablet.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("Constants.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("DataManager.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("registrationJS.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("mwManager.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("Session.js\"></script>\r\n     <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("StockView.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("NetPosition.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("MarketWatchTablet.js\"></script>   \r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("FTTabColumnSort.js\" ></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("FTColumnSort.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("Menu.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("NetNetTablet.js\"></script>\r\n    \r\n    <script type=\"text/javascript\">\r\n        var strUserId = \"");

            // Client-side session and user values
            writer.Write(JsString(strUserId));
            writer.Write("\";\r\n        var strUserCode = \"");
            writer.Write(JsString(strUserCode));
            writer.Write("\";\r\n        var strOCToken = \"");
            writer.Write(JsString(strOCToken));
            writer.Write("\";\r\n        var strLoginMode = \"");
            writer.Write(JsString(strLoginMode));
            writer.Write("\";\r\n        var hMktStatus = \"\";        //handle for MarketStatus\r\n        var userCode = '");
            // The same user code is also published under the global name userCode, alongside
            // strUserCode.
            writer.Write(JsString(strUserCode));
            writer.Write("';\r\n        var userDetails = '");
            writer.Write(JsString(strDetails));
            writer.Write("';\r\n        var strBOFlag = '");
            writer.Write(JsString(_strBOFlag));
            writer.Write("';\r\n        var strBOEHDetails = '");
            writer.Write(JsString(_strBOEHDetails));
            writer.Write("';\r\n        setUserLoginMode(");
            // LoginMode is written without quotes, so it reaches setUserLoginMode as a JavaScript
            // expression, not as a string.
            writer.Write(((FT.BasePage)Page).LoginMode);
            writer.Write(");\r\n        sLoginAllowed = '");
            writer.Write(JsString(strLoginAllowed));
            writer.Write("';\r\n        var IsTabletRequest = '");
            writer.Write(IsTabletRequest);
            // Writes a stored block that continues the inline script. The timer interval written
            // next lands inside a quoted literal that this block opens.
            base.WriteUTF8ResourceString(writer, 11401, 439, true);
            // Because of the surrounding quotes, the client receives the interval as a string, not
            // a number.
            writer.Write(FT.BasePage.MarketwatchTimerInterval);
            writer.Write("';\r\n        var strLoginAllowedArr = '");
            writer.Write(JsString(strLoginAllowedArr));
            writer.Write("';\r\n        var strOcDivId = '#");
            // ClientID is the id the control actually has in the rendered HTML. The "#" prefix
            // turns it into a jQuery id selector, so an id of ctl00_ocDiv becomes '#ctl00_ocDiv'.
            writer.Write(ocDiv.ClientID);
            writer.Write("';\r\n        var strMultipleOcActiveStatus = '");
            writer.Write(FT.BasePage.MUTIPLE_OC_ACTIVE_STATUS);
            writer.Write("';\r\n        var strDdProfileListsId = '");
            writer.Write(ddProfileLists.ClientID);
            writer.Write("';\r\n        var strUpdateProfileId = '");
            writer.Write(UpdateProfile.ClientID);
            writer.Write("';\r\n        var strTBbtnSubmitId = '");
            writer.Write(TBbtnSubmit.ClientID);
            writer.Write("';\r\n        var strbtnSVId = '");
            writer.Write(btnSV.ClientID);
            base.WriteUTF8ResourceString(writer, 11840, 483, true);

            // Product type labels
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_MARGIN_TEXT);
            writer.Write("\";\r\n        C_S_DELIVERY_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_DELIVERY_TEXT);
            writer.Write("\";\r\n        C_S_MTF_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_MTF_TEXT);
            writer.Write("\";\r\n        C_S_MP_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_MP_TEXT);
            writer.Write("\";\r\n        C_S_PTST_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_PTST_TEXT);
            writer.Write("\";\r\n        C_S_INTRADAY_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_INTRADAY_TEXT);
            writer.Write("\";\r\n        C_S_CARRYFORWARD_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_CARRYFORWARD_TEXT);
            writer.Write("\";\r\n        C_S_AMO_MARGIN_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_AMO_MARGIN_TEXT);
            writer.Write("\";\r\n        C_S_AMO_DELIVERY_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_AMO_DELIVERY_TEXT);
            writer.Write("\";\r\n        C_S_AMO_INTRADAY_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_AMO_INTRADAY_TEXT);
            writer.Write("\";\r\n        C_S_AMO_CARRYFORWARD_TXT = \"");
            writer.Write(FT.Constants.Constants.C_S_PRODUCTTYPE_AMO_CARRYFORWARD_TEXT);
            writer.Write("\";\r\n    </script>\r\n</head>\r\n<body class=\"center\">\r\n    ");

            // Renders the second child control as the page body.
            parameterContainer.Controls[1].RenderControl(writer);

            // The scripts from here on are written after the closing html tag, so the body
            // elements already exist when these scripts run.
            writer.Write("\r\n</body>\r\n</html>\r\n<script type=\"text/javascript\" src=\"");
            writer.Write(FT.BasePage.JSFolder);
            writer.Write("NNTabJquerySlider.js\"></script>\r\n<script type=\"text/javascript\">\r\n    sClientIPAddr = '");
            // The client IP comes from the server's view of the request and is encoded like the
            // other values before it goes into the literal.
            writer.Write(JsString(FT.TradingBL.CommonMethods.GetClientIpAddress(Page)));
            writer.Write("';\r\n\r\n    if (\"");
            writer.Write(((FT.BasePage)Page).LoginMode);
            // The check runs in the browser: with a LoginMode of 1 it becomes if ("1" == "1") and
            // calls ShowAuthMsg. Otherwise the last-login details and the auth message are
            // assigned.
            writer.Write("\" == \"1\") {\r\n        ShowAuthMsg();\r\n    }\r\n    else {\r\n        sLastLoginTime = '");
            // These assignments only run in the else branch, so when LoginMode is 1 the sLastLogin
            // globals and sAuthMsg are not set by this script.
            writer.Write(JsString(strLastLoginTime));
            writer.Write("';\r\n        sLastLoginIPAddr = '");
            writer.Write(JsString(strLastLoginIPAddr));
            writer.Write("';\r\n        sLastLoginMACAddr = '");
            writer.Write(JsString(strLastLoginMACAddr));
            writer.Write("';\r\n        sAuthMsg = '");
            writer.Write(JsString(strAuthMsg));
            writer.Write("';\r\n    }\r\n</script>\r\n");
        }
    }
}
