<%-- ZalleVik tablet page: layout profiles, market watch, index bar, order entry and display preferences. --%>
<%@ Page Language="C#" AutoEventWireup="true" Inherits="ZalleVik.NetNetTab" %>
<%@ Register TagPrefix="ft" Namespace="FTWebControl" Assembly="OdinWeb" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>ZalleVik Tablet</title>
</head>
<body>
    <form id="frmTablet" runat="server">
        <asp:ScriptManager ID="UpdateMWManager" runat="server" />
        <div id="header">
            <ft:FTWebLiteral ID="tabletlanding" runat="server" />
            <asp:PlaceHolder ID="MenuPH" runat="server" />
            <asp:PlaceHolder ID="phIUC" runat="server" />
            <div id="ocDiv" runat="server"></div>
        </div>
        <div id="tabs"><asp:Literal ID="litTabsNew" runat="server" /></div>
        <div id="leftBatch"><asp:Literal ID="litLeftBatch" runat="server" /></div>
        <div id="profileBar">
            <asp:UpdatePanel ID="UpdateProfile" runat="server" UpdateMode="Conditional">
                <ContentTemplate>
                    <asp:DropDownList ID="ddProfileLists" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddProfileLists_SelectedIndexChanged" />
                    <%-- the chosen profile's preferences come back with the panel --%>
                    <input type="hidden" id="hidProfId" runat="server" />
                    <input type="hidden" id="hidProfName" runat="server" />
                    <input type="hidden" id="hidColPrefs" runat="server" />
                    <asp:CheckBox ID="ShowBuySell" runat="server" Text="Buy/Sell" />
                    <asp:CheckBox ID="ShowMarketDepth" runat="server" Text="Market depth" />
                    <asp:CheckBox ID="ShowRowColors" runat="server" Text="Row colours" />
                    <asp:CheckBox ID="ShowUpDown" runat="server" Text="Up/Down" />
                </ContentTemplate>
            </asp:UpdatePanel>
            <asp:ImageButton ID="imgSaveProfile1" runat="server" AlternateText="Save profile" />
            <asp:ImageButton ID="imgSaveProfile" runat="server" AlternateText="Save profile" />
            <asp:Button ID="ChangeToDefault" runat="server" Text="Restore default" OnClick="ChangeToDefault_Click" />
            <asp:Label ID="lblErrorTxt" runat="server" CssClass="tcR" />
        </div>
        <asp:UpdatePanel ID="UpdateMW" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:PlaceHolder ID="phMWUC" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <div id="divh" runat="server"></div>
        <div id="orderEntry">
            <select id="ptyp" runat="server"><option value="NFO">Derivatives</option><option value="CDS">Currency</option></select>
            <select id="inst" runat="server"><option>FUTIDX</option><option>OPTIDX</option><option>FUTSTK</option></select>
            <select id="Select2" runat="server"></select>
            <select id="StrikePrice" runat="server"></select>
            <select id="OpTyp" runat="server"><option>XX</option><option>CE</option><option>PE</option></select>
            <select id="ExchangeList" runat="server"></select>
            <asp:TextBox ID="ScripName" runat="server" />
            <asp:DropDownList ID="TradeType" runat="server"><asp:ListItem Value="1">Buy</asp:ListItem><asp:ListItem Value="2">Sell</asp:ListItem></asp:DropDownList>
            <asp:Button ID="BTNTrade" runat="server" Text="Trade" />
            <asp:ImageButton ID="imgCash" runat="server" AlternateText="Cash" />
            <asp:ImageButton ID="imgFO" runat="server" AlternateText="FO" />
            <asp:ImageButton ID="imgCurrency" runat="server" AlternateText="Currency" />
            <asp:ImageButton ID="imgCds" runat="server" AlternateText="CDS" />
            <asp:ImageButton ID="imgLong" runat="server" AlternateText="Long" />
            <asp:ImageButton ID="imgShort" runat="server" AlternateText="Short" />
            <asp:ImageButton ID="imgAll" runat="server" AlternateText="All" />
            <asp:ImageButton ID="imgSearch" runat="server" AlternateText="Search" />
            <asp:ImageButton ID="imgSOR" runat="server" AlternateText="SOR" />
            <asp:Image ID="MarketDepthImg" runat="server" AlternateText="Market depth" />
            <asp:Image ID="MarketDepthImg1" runat="server" AlternateText="Market depth" />
            <asp:Button ID="exchbutton" runat="server" Text="Exchange" />
            <asp:Button ID="exchbutton0" runat="server" Text="Exchange" />
            <asp:Button ID="ChangeSegment" runat="server" Text="Change segment" />
            <asp:Button ID="Button1" runat="server" Text="Apply" />
            <asp:Button ID="Button2" runat="server" Text="Cancel" />
            <asp:Button ID="Button3" runat="server" Text="Select all" />
            <asp:Button ID="Button4" runat="server" Text="Clear all" />
            <asp:Button ID="Button5" runat="server" Text="Close" />
        </div>
        <div id="preferences">
            <asp:Label ID="lblTablUIMode" runat="server" Text="Layout" />
            <asp:DropDownList ID="TablUIMode" runat="server"><asp:ListItem Value="1">Full</asp:ListItem><asp:ListItem Value="2">Simple</asp:ListItem></asp:DropDownList>
            <asp:DropDownList ID="ddQtyForMenu" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>10</asp:ListItem></asp:DropDownList>
            <asp:DropDownList ID="ddLeftOrderBook" runat="server"><asp:ListItem>Order Book</asp:ListItem></asp:DropDownList>
            <asp:DropDownList ID="ddRightOrderBook" runat="server"><asp:ListItem>Trade Book</asp:ListItem></asp:DropDownList>
            <asp:RadioButton ID="rdoCashSeg" runat="server" Text="Cash" />
            <asp:Label ID="lblSubscriptionList" runat="server" Text="Subscription list" />
            <div id="SPL" runat="server"><asp:Label ID="lblSPL" runat="server" Text="Stock list" /><asp:CheckBox ID="chkSLAssests" runat="server" Text="Assets" /></div>
            <div id="TF" runat="server"><asp:Label ID="lblStockFut" runat="server" Text="Stock futures" /><asp:CheckBox ID="chkStockFut" runat="server" /></div>
            <div id="CF" runat="server"><asp:CheckBox ID="chkCallPut" runat="server" Text="Call/Put" /></div>
            <div id="SP" runat="server"><asp:Label ID="lblStockOptions" runat="server" Text="Stock options" /><asp:CheckBox ID="chkStockOptions" runat="server" /></div>
            <div id="PL" runat="server"><asp:Label ID="lblPL" runat="server" Text="Part long" /><asp:CheckBox ID="chkPartLong" runat="server" /></div>
            <div id="ODT" runat="server"><asp:Label ID="lblIOL" runat="server" Text="In/Out long" /><asp:CheckBox ID="chkInOutLong" runat="server" /></div>
            <div id="AL" runat="server"><asp:Label ID="lblAL" runat="server" Text="All" /><asp:Label ID="lblBSL" runat="server" Text="Board lot" /><asp:CheckBox ID="chkBoardLot" runat="server" /></div>
            <div id="NonFO" runat="server"><asp:Label ID="lblNonFO" runat="server" Text="Non FO" /><asp:CheckBox ID="chkNonFO" runat="server" /></div>
                <asp:CheckBox ID="AdvIndicators" runat="server" Text="Indicators" />
                <asp:CheckBox ID="VwPos" runat="server" Text="Positions" />
                <asp:CheckBox ID="VwMarketYest" runat="server" Text="Yesterday" />
                <asp:CheckBox ID="VwCash" runat="server" Text="Cash" />
                <asp:CheckBox ID="AdvChart" runat="server" Text="Chart" />
                <asp:CheckBox ID="DisplayTrailer" runat="server" Text="Trailer" />
                <asp:CheckBox ID="ShowMoreFields" runat="server" Text="More fields" />
                <asp:CheckBox ID="ShowBookValue" runat="server" Text="Book value" />
                <asp:CheckBox ID="SpecialClientChk" runat="server" Text="Special client" />
                <asp:CheckBox ID="SpecialClientChk0" runat="server" Text="Special client (view)" />
                <asp:CheckBox ID="ShowOrderType" runat="server" Text="Order type" />
                <asp:CheckBox ID="ShowPlusMinus" runat="server" Text="Plus/Minus" />
                <asp:CheckBox ID="ShowTCDC" runat="server" Text="TC/DC" />
                <asp:CheckBox ID="chkODT" runat="server" Text="Order date" />
                <asp:CheckBox ID="ShowHelpText" runat="server" Text="Help text" />
                <asp:CheckBox ID="ShowQV" runat="server" Text="Quick view" />
                <asp:CheckBox ID="chkMktProfile" runat="server" Text="Market profile" />
                <asp:CheckBox ID="AdvBPCLReports" runat="server" Text="BPCL reports" />
                <asp:CheckBox ID="AdvRMSReports" runat="server" Text="RMS reports" />
                <asp:CheckBox ID="AdvReports" runat="server" Text="Reports" />
                <asp:CheckBox ID="OrderChk" runat="server" Text="Orders" />
                <asp:CheckBox ID="MessgChk" runat="server" Text="Messages" />
                <asp:CheckBox ID="MktChk" runat="server" Text="Market" />
                <asp:CheckBox ID="chkInOut" runat="server" Text="In/Out" />
                <asp:CheckBox ID="chkOrderChange" runat="server" Text="Order change" />
                <asp:CheckBox ID="chkOrderStatChng" runat="server" Text="Order status change" />
                <asp:CheckBox ID="chkGMtM" runat="server" Text="Global MtM" />
                <asp:CheckBox ID="chkMktMsg" runat="server" Text="Market messages" />
                <asp:CheckBox ID="chkMktNotice" runat="server" Text="Market notices" />
                <asp:CheckBox ID="chkIOL" runat="server" Text="In/Out long" />
            <asp:Label ID="lblOC" runat="server" Text="Order change" />
            <asp:Label ID="lblOSC" runat="server" Text="Order status change" />
            <asp:Label ID="lblGMTM" runat="server" Text="Global MtM" />
            <asp:Label ID="lblMM" runat="server" Text="Market messages" />
            <asp:Label ID="lblMN" runat="server" Text="Market notices" />
            <asp:TextBox ID="CB_QTY" runat="server" />
            <asp:TextBox ID="CL_QTY" runat="server" />
            <asp:TextBox ID="RF_QTY" runat="server" />
            <asp:TextBox ID="SM_QTY" runat="server" />
            <asp:Button ID="LaunchBPCL" runat="server" Text="BPCL" />
            <asp:Button ID="LaunchRMS" runat="server" Text="RMS" />
        </div>
        <div id="session">
            <asp:Label ID="Label1" runat="server" Text="Your previous session is still active." Visible="false" />
            <asp:Label ID="lbllogout99sec" runat="server" Text="It will be logged out in 99 seconds." Visible="false" />
            <asp:Label ID="Label3" runat="server" Text="Last login:" Visible="false" />
            <asp:Label ID="Label5" runat="server" Text="Security notes" />
            <asp:Label ID="lbltext1" runat="server" Text="Do not share your password." />
            <asp:Label ID="lbltext2" runat="server" Text="Log out after trading." />
            <asp:Label ID="lbltext3" runat="server" Text="Check your last login." />
            <asp:Label ID="lbltext4" runat="server" Text="Report unknown orders." />
            <asp:Label ID="lbltext5" runat="server" Text="Keep your pin secret." />
            <asp:CheckBox ID="chkREmain" runat="server" Text="Remain logged in" />
            <span id="JHtmlGenericControl1" runat="server" visible="false"></span>
        </div>
        <input type="hidden" id="hidMaxScrips" runat="server" />
        <input type="hidden" id="hidAddendum" runat="server" />
        <input type="hidden" id="hidURL" runat="server" />
        <input type="hidden" id="hidWindowName" runat="server" />
        <input type="hidden" id="hidOCXFlag" runat="server" />
        <input type="hidden" id="hidSORAllowed" runat="server" />
        <input type="hidden" id="hidAlertAllowed" runat="server" />
        <input type="hidden" id="ODATE" runat="server" />
        <input type="hidden" id="ADEDATE" runat="server" />
        <input type="hidden" id="hidSLC" runat="server" />
        <input type="hidden" id="hidDrag" runat="server" />
        <input type="hidden" id="hidSymbol" runat="server" />
        <input type="hidden" id="hidInstType" runat="server" />
        <input type="hidden" id="hidLoadCashDepList" runat="server" />
        <input type="hidden" id="hidLoadGetQtyList" runat="server" />
        <input type="hidden" id="chkwhetherCheckExpireIPprocess" runat="server" />
        <input type="hidden" id="hidIndSymbol1" runat="server" />
        <input type="hidden" id="hidIndSymbol2" runat="server" />
        <input type="hidden" id="hidIndSymbol3" runat="server" />
        <input type="hidden" id="hidIndSymbol4" runat="server" />
        <input type="hidden" id="hidIndSymbol5" runat="server" />
        <input type="hidden" id="hidIndSymbol6" runat="server" />
        <input type="hidden" id="hidIndSymbol7" runat="server" />
        <input type="hidden" id="hidIndSymbol8" runat="server" />
        <input type="hidden" id="hidIndSymbol9" runat="server" />
        <input type="hidden" id="hidIndSymbol10" runat="server" />
        <input type="hidden" id="hidIndSymbol11" runat="server" />
        <input type="hidden" id="hidIndSymbol12" runat="server" />
        <input type="hidden" id="hidIndSymbol13" runat="server" />
        <input type="hidden" id="hidIndSymbol14" runat="server" />
        <input type="hidden" id="hidIndSymbol15" runat="server" />
        <input type="hidden" id="hidIndSymbol16" runat="server" />
        <input type="hidden" id="hidIndSymbol17" runat="server" />
        <input type="hidden" id="hidIndSymbol18" runat="server" />
        <input type="hidden" id="hidIndSymbol19" runat="server" />
        <input type="hidden" id="hidIndSymbol20" runat="server" />
    </form>
</body>
</html>
