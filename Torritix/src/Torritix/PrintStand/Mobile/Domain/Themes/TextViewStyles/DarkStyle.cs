/*
 * Text view style for dark reading: sets body, top bar and settings menu colours and tags itself
 * with TextViewStyleCode.DarkStyle.
 */
namespace Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles
{
    public class DarkStyle : TextViewStyle
    {
        public DarkStyle()
            : base()
        {
            BackgroundColor = "#303030";
            TextColor = "#FFFFFF";
            StyleCode = TextViewStyleCode.DarkStyle;

            TopBarBackgroundColor = "#E61A1A1A";
            SettingsMenuTextColor = "#E6E6E6";
            SettingsMenuBackgroundColor = "#454545";
        }
    }
}
