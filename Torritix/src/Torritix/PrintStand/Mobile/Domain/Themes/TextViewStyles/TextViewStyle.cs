/*
 * Base for the reading modes of the text view: each subclass fills in its colours, and GetStyleJS
 * turns them, plus the link colours, into browser script that restyles the page body.
 * GetStyleByCode maps a stored TextViewStyleCode back to a new instance.
 */
namespace Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles
{
    public abstract class TextViewStyle
    {
        private LinksStyle linksStyle;

        protected TextViewStyle()
        {

        }

        public string BackgroundColor { get; set; }
        public string TextColor { get; set; }

        public string TopBarBackgroundColor { get; set; }
        public string SettingsMenuBackgroundColor { get; set; }
        public string SettingsMenuTextColor { get; set; }

        public LinksStyle LinksStyle
        {
            get
            {
                // With no links style assigned, or after null is assigned, the shared
                // LinksStyle.Default is used.
                if (linksStyle == null)
                {
                    linksStyle = TextViewStyles.LinksStyle.Default;
                }

                return linksStyle;
            }
            set
            {
                linksStyle = value;
            }
        }

        public TextViewStyleCode StyleCode {get;set;}


        public string GetStyleJS()
        {
            // Sets the body background and text colour and turns on word wrapping so long words
            // break instead of overflowing; the link stylesheet script is appended after it.
            var style = string.Format("document.body.style.background='{0}';document.body.style['word-wrap'] = 'break-word';document.body.style.color='{1}';", BackgroundColor, TextColor);

            style += LinksStyle.GetStyleJS();
            return style;
        }

        /// <summary>
        /// Returns a new instance on each call; any code other than the three known ones falls back
        /// to LightStyle.
        /// </summary>
        public static TextViewStyle GetStyleByCode(TextViewStyleCode code)
        {
            TextViewStyle style;

            if (code == TextViewStyleCode.LightStyle)
            {
                style = new LightStyle();
            }
            else if (code == TextViewStyleCode.SepiaStyle)
            {
                style = new SepiaStyle();
            }
            else if (code == TextViewStyleCode.DarkStyle)
            {
                style = new DarkStyle();
            }
            else
            {
                style = new LightStyle();
            }
            return style;

        }
    }
}
