using System;
using System.Threading;

namespace ValvoLin.Utilities.Concurrency
{
	/// <summary>
	/// Many readers or one writer; each lock is held until the returned object is disposed. The
	/// locks are re-entrant, and a thread that holds the write lock may also take the read lock.
	/// </summary>
	public class ReaderWriterObjectLocker
	{
		readonly ReaderWriterLockSlim locker = new ReaderWriterLockSlim (LockRecursionPolicy.SupportsRecursion);

		public ReaderWriterObjectLocker ()
		{
		}

		public IDisposable LockForRead ()
		{
			locker.EnterReadLock ();
			return new Releaser (locker.ExitReadLock);
		}

		public IDisposable LockForWrite ()
		{
			locker.EnterWriteLock ();
			return new Releaser (locker.ExitWriteLock);
		}

		class Releaser : IDisposable
		{
			Action release;

			public Releaser (Action release)
			{
				this.release = release;
			}

			public void Dispose ()
			{
				var r = Interlocked.Exchange (ref release, null);
				if (r != null) {
					r ();
				}
			}
		}
	}
}
