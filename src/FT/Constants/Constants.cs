namespace FT.Constants
{
    /// <summary>
    /// Fixed texts and separators of the trading site.
    /// </summary>
    public static class Constants
    {
        public const string CHAR_PIPE = "|";

        #region Product type texts

        public const string C_S_PRODUCTTYPE_MARGIN_TEXT = "MARGIN";
        public const string C_S_PRODUCTTYPE_DELIVERY_TEXT = "DELIVERY";
        public const string C_S_PRODUCTTYPE_MTF_TEXT = "MTF";
        public const string C_S_PRODUCTTYPE_MP_TEXT = "MARGIN PLUS";
        public const string C_S_PRODUCTTYPE_PTST_TEXT = "PTST";
        public const string C_S_PRODUCTTYPE_INTRADAY_TEXT = "INTRADAY";
        public const string C_S_PRODUCTTYPE_CARRYFORWARD_TEXT = "CARRYFORWARD";
        public const string C_S_PRODUCTTYPE_AMO_MARGIN_TEXT = "AMO MARGIN";
        public const string C_S_PRODUCTTYPE_AMO_DELIVERY_TEXT = "AMO DELIVERY";
        public const string C_S_PRODUCTTYPE_AMO_INTRADAY_TEXT = "AMO INTRADAY";
        public const string C_S_PRODUCTTYPE_AMO_CARRYFORWARD_TEXT = "AMO CARRYFORWARD";

        #endregion
    }

    /// <summary>
    /// Column ids of the report grids, as the grid cells carry them.
    /// </summary>
    public static class GridColumns
    {
        public const int Mkt_Seg_Name = 1;
        public const int Token = 7;
        public const int Stockview_Token = 7;
        public const int Symbol = 31;
        public const int StockView_Series = 32;
        public const int ClsPr = 76;
    }

    /// <summary>Column ids of the net position and stock view templates.</summary>
    public enum NetPositionColId
    {
        Exch_A32 = 1,
        Token_i32 = 7,
        User_A76 = 5000
    }

    public enum StockViewColId
    {
        LTP_i32 = 8,
        ScripCode_A = 31,
        Series_A = 32
    }

    /// <summary>Market segment ids of the exchanges.</summary>
    public enum SegmentORExchangeType
    {
        NSE = 1,
        BSE = 8,
        NSEL = 256,
        MSE = 512,
        DSE = 8192
    }

    /// <summary>Report templates kept in the profile database.</summary>
    public enum ReportTypes
    {
        StockView = 2
    }

    /// <summary>Requests to the RMS query server.</summary>
    public enum RMSQSRequests
    {
        StockView = 8
    }
}
