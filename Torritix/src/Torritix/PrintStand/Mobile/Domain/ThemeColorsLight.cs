/*
 * Sets the light palette by giving the inherited ApplicationThemeColors fields c0 through c19
 * fixed hex colour strings in the constructor.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
    public class ThemeColorsLight : ApplicationThemeColors
    {
        public ThemeColorsLight ()
        {
            // Only c0 has eight hex digits, while the rest have six; several slots share the same
            // value, such as c1 and c15.
            c0 = "#00000000";
            c1 = "#8CC63F";
            c2 = "#F2F2F2";
            c3 = "#F15A24";
            c4 = "#29ABE2";
            c5 = "#58595B";
            c6 = "#999999";
            c7 = "#FFFFFF";
            c8 = "#F2F2F2";
            c9 = "#999999";
            c10= "#FFFFFF";
            c11= "#F2F2F2";
            c12= "#58595B";
            c13= "#666666";
            c14= "#CCCCCC";
            c15= "#8CC63F";
            c16= "#CCCCCC";
            c17= "#58595B";
            c18= "#FF1D25";
            c19= "#9B9B9B";
        }
    }
}
