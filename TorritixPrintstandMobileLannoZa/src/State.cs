namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Process-wide screen state shared by the activities.
	/// </summary>
	public static class State
	{
		/// <summary>
		/// Theme applied to every new activity; -1 while none was chosen.
		/// </summary>
		public static int themeId = -1;
	}
}
