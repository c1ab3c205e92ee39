/*
 * Holds a monitor lock on the given object from construction until Dispose, so a using block
 * brackets a critical section.
 */
using System;
using System.Threading;

namespace ValvoLin.Utilities.Concurrency
{
    public class ObjectLocker : IDisposable
    {
        object obj;

        public ObjectLocker(object obj)
        {
            this.obj = obj;
            Monitor.Enter(this.obj);
        }

        #region IDisposable implementation
        public void Dispose()
        {
            Monitor.Exit(obj);
        }
        #endregion
    }
}
