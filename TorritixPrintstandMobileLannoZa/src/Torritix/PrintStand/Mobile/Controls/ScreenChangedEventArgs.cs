using System;

namespace Torritix.PrintStand.Mobile.Controls
{
	/// <summary>
	/// Argument of ScreenChangedEventHandler.
	/// </summary>
	public class ScreenChangedEventArgs : EventArgs
	{
	}
}
