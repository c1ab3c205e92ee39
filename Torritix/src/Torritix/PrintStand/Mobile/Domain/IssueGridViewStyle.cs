namespace Torritix.PrintStand.Mobile.Domain
{
    /// <summary>
    /// Colours of the issue grid and issue detail cells, as hex strings.
    /// </summary>
    public sealed class IssueGridViewStyle
    {
        /// <summary>
        /// Cached default, cleared on theme change and rebuilt on the next read.
        /// </summary>
        static IssueGridViewStyle _default;
        public static IssueGridViewStyle Default
        {
            get
            {
                if (_default == null)
                {
                    IssueGridViewStyle style = new IssueGridViewStyle();

                    style.CheckBoxCircleColor = ApplicationThemeColors.Current.C1;
                    style.TextButtonColorActive = ApplicationThemeColors.Current.C1;
                    style.TextButtonColorActiveThree = ApplicationThemeColors.Current.C4;
                    style.TextButtonColorInactive = ApplicationThemeColors.Current.C6;
                    style.TextColor = ApplicationThemeColors.Current.C13;
                    style.TitleTextColor = ApplicationThemeColors.Current.C5;
                    style.TriangleColorActive = ApplicationThemeColors.Current.C1;
                    style.TriangleColorUpdate = ApplicationThemeColors.Current.C3;

                    _default = style;
                }

                return _default;
            }
        }

        static IssueGridViewStyle()
        {
            ApplicationThemeColors.OnThemeChanged += (s, a) => { _default = null; };
        }

        #region Properties
        public string CheckBoxCircleColor { get; set; }

        public string TextButtonColorActive { get; set; }

        public string TextButtonColorActiveThree { get; set; }

        public string TextButtonColorInactive { get; set; }

        public string TextColor { get; set; }

        public string TitleTextColor { get; set; }

        public string TriangleColorActive { get; set; }

        public string TriangleColorUpdate { get; set; }
        #endregion
    }
}
