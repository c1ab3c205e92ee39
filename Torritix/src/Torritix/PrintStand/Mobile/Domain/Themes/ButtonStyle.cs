using Torritix.PrintStand.Mobile.Domain;

/// <summary>
/// Summary description for ButtonStyle
/// </summary>
namespace Torritix.PrintStand.Mobile.Domain.Themes
{
	/// <summary>
	/// Adds only a title colour to what StyleBase provides.
	/// </summary>
	public class ButtonStyle : StyleBase
	{
		public ButtonStyle()
		{
		}

		/// <summary>
		/// Colour held as a float array rather than the hex strings the Domain styles use.
		/// </summary>
		public float[] TitleColor {get;set;}
	}
}
