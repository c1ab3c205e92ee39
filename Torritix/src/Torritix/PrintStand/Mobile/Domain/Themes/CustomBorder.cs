
namespace Torritix.PrintStand.Mobile.Domain.Themes
{
	/// <summary>
	/// Summary description for CustomBorder
	/// </summary>
	public class CustomBorder
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomBorder"/> class.
		/// </summary>
		public CustomBorder()
		{
		}

		/// <summary>
		/// Gets or sets the left border.
		/// </summary>
		/// <value>The left border.</value>
		public CustomBorderStyle LeftBorder {get;set;}

		/// <summary>
		/// Gets or sets the right border.
		/// </summary>
		/// <value>The right border.</value>
		public CustomBorderStyle RightBorder {get;set;}

		/// <summary>
		/// Gets or sets the top border.
		/// </summary>
		/// <value>The top border.</value>
		public CustomBorderStyle TopBorder {get;set;}

		/// <summary>
		/// Gets or sets the bottom border.
		/// </summary>
		/// <value>The bottom border.</value>
		public CustomBorderStyle BottomBorder {get;set;}
	}
}
