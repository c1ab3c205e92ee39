/*
 * Holds link colours for body text and turns them into a script that adds a stylesheet to a web
 * page. Default is built once with fixed colours and never reset, and TextViewStyle instances
 * without their own links style share it.
 */
namespace Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles
{
    public class LinksStyle
    {
        private static LinksStyle _default;

        // Links in body content
        //     Default state: #8CC63F (green)
        //     Hover state: #29ABE2 (blue)
        //     Visited state: #F7931E (orange)

        public static LinksStyle Default
        {
            get
            {
                if (_default == null)
                {
                    LinksStyle style = new LinksStyle();

                    style.DefaultColor = "#8CC63F";
                    style.HoveredColor = "#29ABE2";
                    style.VisitedColor = "#F7931E";

                    _default = style;
                }

                return _default;
            }
        }

        public string DefaultColor { get; set; }
        public string VisitedColor { get; set; }
        public string HoveredColor { get; set; }
        /// <summary>
        /// Returns browser script that defines a CSS rule for plain, hovered and visited links and
        /// adds it as a style element to the first head element. Doubled braces come out as literal
        /// braces after formatting, and the arguments are ordered so that {0} is DefaultColor, {1}
        /// HoveredColor and {2} VisitedColor. The script sets styleSheet.cssText where the browser
        /// exposes it, otherwise appends the CSS as a text node.
        /// </summary>
        public string GetStyleJS()
        {
            string css = @"var css = 'a {{ color: {0};}} a:hover {{ color:{1}; }} a:visited {{ color:{2}; }}'
							style=document.createElement('style');
							if (style.styleSheet)
								style.styleSheet.cssText=css;
							else 
								style.appendChild(document.createTextNode(css));
							document.getElementsByTagName('head')[0].appendChild(style);";
            css = string.Format(css, DefaultColor, HoveredColor, VisitedColor);
            return css;
        }

    }
}
