namespace ZalleVik
{
    /// <summary>
    /// Base of the ZalleVik trading pages: what the layout scripts and the user controls ask of the page.
    /// </summary>
    public abstract class PageBase : System.Web.UI.Page
    {
        /// <summary>Shows the layout of the profile on the client.</summary>
        public abstract void DisplayProfile();

        /// <summary>Drag and drop row of the layout.</summary>
        public abstract string DropText { get; }

        /// <summary>
        /// Every member of this class is abstract, so each page deriving from it must supply all of
        /// them; none has a default.
        /// </summary>
        public abstract string ProfileName { get; }

        public abstract string ProfileID { get; }

        /// <summary>Client id shown on the page.</summary>
        public abstract string CPName { get; }

        public abstract string ScrollDetails { get; }

        /// <summary>Session time-out of the page, in minutes.</summary>
        public abstract string GetTimeOut { get; }

        public abstract string DefaultProfiles { get; }

        public abstract string StaticProfiles { get; }
    }
}
