/*
 * Grid cell contract giving its view model and selection state, with reset and state refresh
 * calls.
 */
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public interface IGridViewItem
	{
		IViewModel Model { get;}

		bool IsSelected { get; }

		void Reset();

		void UpdateState();

	}
}
