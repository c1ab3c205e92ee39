/*
 * A base support-library fragment that hands subclasses a service factory and the app router.
 * Factory falls back lazily to the ServiceFactory singleton on first read, unless a subclass
 * assigns its own through the protected setter.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
    using Torritix.PrintStand.Mobile.Services;
    using Torritix.PrintStand.Mobile.Services.Utils;
    using Android.Support.V4.App;

    public class BaseFragment : Fragment, IFactoryEnabled
    {
        private IServiceFactory factory;
       
        public BaseFragment()
            : base()
        {
            
        }

        public IServiceFactory Factory
        {
            // Assigning null later makes the next read fall back to the singleton again.
            get
            {
                if (this.factory == null)
                {
                    this.factory = ServiceFactory.Instance;
                }

                return factory;
            }

            protected set
            {
                this.factory = value;
            }
        }

        /// <summary>
        /// Null when TorritixApp.AppRouter is not an MWRouterMonoDroid.
        /// </summary>
        public MWRouterMonoDroid AppRouter
        {
            get
            {
                return TorritixApp.AppRouter as MWRouterMonoDroid;
            }
        }

    }
}
