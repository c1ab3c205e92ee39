namespace Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles
{
    public class SepiaStyle : TextViewStyle
    {
        public SepiaStyle()
            : base()
        {
            BackgroundColor = "#F4E9DC";
            TextColor = "#4C3E33";
            StyleCode = TextViewStyleCode.SepiaStyle;

            // Eight hex digits: the first pair sets alpha, here mostly opaque, so the top bar
            // partly shows the page beneath.
            TopBarBackgroundColor = "#E6EADAC7";
            SettingsMenuTextColor = "#4C3E33";
            SettingsMenuBackgroundColor = "#EADAC7";
        }
    }
}
