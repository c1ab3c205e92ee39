using System;

namespace Torritix.PrintStand.Mobile.Services
{
    /// <summary>
    /// Thrown by the ServiceFactory constructor when the configuration cannot be loaded. The
    /// configuration error is kept as the inner exception.
    /// </summary>
    public class FactoryInitializationException : Exception
    {
        public FactoryInitializationException(string message, Exception inner) : base(message, inner) { }
        
    }
}
