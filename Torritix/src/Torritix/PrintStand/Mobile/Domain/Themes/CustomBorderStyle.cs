using System.Drawing;


namespace Torritix.PrintStand.Mobile.Domain.Themes
{
	/// <summary>
	/// Summary description for CustomBorderStyle
	/// </summary>
	public class CustomBorderStyle
	{
		public CustomBorderStyle()
		{
		}

		/// <summary>
		/// Border thickness, set independently for each side through CustomBorder.
		/// </summary>
		public float Width {get;set;}

		public float[] Color {get;set;}
	}
}
