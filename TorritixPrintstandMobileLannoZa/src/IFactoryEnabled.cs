/*
 * Lets a type expose the IServiceFactory it works with.
 */
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public interface IFactoryEnabled
    {
        IServiceFactory Factory { get; }
    }
}
