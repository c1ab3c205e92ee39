/*
 * Text view style for light reading, also the fallback GetStyleByCode returns for any code it does
 * not recognise.
 */
namespace Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles
{
    public class LightStyle : TextViewStyle
    {
        public LightStyle()
            : base()
        {
            BackgroundColor = "#FFFFFF";
            TextColor = "#000000";
            StyleCode = TextViewStyleCode.LightStyle;

            TopBarBackgroundColor = "#E6F2F2F2";
            SettingsMenuTextColor = "#4D4D4D";
            SettingsMenuBackgroundColor = "#EAEAEA";
        }
    }
}
