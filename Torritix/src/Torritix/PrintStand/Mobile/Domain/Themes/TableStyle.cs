using Torritix.PrintStand.Mobile.Domain;

/// <summary>
/// Summary description for TableStyle
/// </summary>
namespace Torritix.PrintStand.Mobile.Domain.Themes
{
	/// <summary>
	/// Declares no members of its own; whatever it carries comes from StyleBase.
	/// </summary>
	public class TableStyle : StyleBase
	{
		public TableStyle()
		{
		}
    }
}
