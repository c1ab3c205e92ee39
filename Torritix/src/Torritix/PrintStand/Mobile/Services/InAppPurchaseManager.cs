/*
 * Holds a single process-wide IInAppPurchaseManager in a static field. SetInstance stores it,
 * Instance returns it (null until set) and DiscardInstance clears it.
 */
namespace Torritix.PrintStand.Mobile.Services
{
	public class InAppPurchaseManager
	{
        private static IInAppPurchaseManager instance;
		public InAppPurchaseManager ()
		{
		}

        public static IInAppPurchaseManager Instance
        {
            get
            {
                return instance;
            }
        }

        public static void SetInstance(IInAppPurchaseManager manager)
        {
            instance = manager;
        }

        public static void DiscardInstance()
        {
            instance = null;
        }
	}
}
