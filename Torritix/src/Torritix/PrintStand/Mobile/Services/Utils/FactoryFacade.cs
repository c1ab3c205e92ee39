/*
 * Static holder for the service factory and the logger factory; both stay null until code assigns
 * them.
 */
using ValvoLin.Utilities.Logers;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.Services.Utils
{
    public static class FactoryFacade
    {
        public static IServiceFactory Factory{ get; set; }

        public static ILogerFactory LogerFactory { get; set;}
    }
}
