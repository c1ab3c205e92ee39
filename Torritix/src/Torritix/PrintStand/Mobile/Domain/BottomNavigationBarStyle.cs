namespace Torritix.PrintStand.Mobile.Domain
{
    /// <summary>
    /// Style of the bottom nav bar. No colour of it is read yet, so it holds only the shared
    /// default.
    /// </summary>
    public sealed class BottomNavigationBarStyle
    {
        static BottomNavigationBarStyle _default;
        public static BottomNavigationBarStyle Default
        {
            get
            {
                if (_default == null)
                {
                    _default = new BottomNavigationBarStyle();
                }

                return _default;
            }
        }
    }
}
