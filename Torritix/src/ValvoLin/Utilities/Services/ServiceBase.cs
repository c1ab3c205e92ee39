/*
 * Base for services: any caller can raise the repository-changed event through
 * NotifyRepositoryDataChanged, and the online flag starts true and can be changed only by
 * subclasses.
 */
using System;

namespace ValvoLin.Utilities.Services
{
	public abstract class ServiceBase : IService
	{
		protected ServiceBase()
		{
		}

		#region IService implementation

		public event EventHandler<RepositoryChangedEventArgs> OnRepositoryDataChanged;

		public void NotifyRepositoryDataChanged(object sender, RepositoryChangedEventArgs args)
		{
			if (OnRepositoryDataChanged != null)
				OnRepositoryDataChanged(sender, args);
		}

		private bool isOnline = true;

		public virtual bool IsOnline
		{
			get { return isOnline; }
			protected set { isOnline = value; }
		}
		#endregion
	}
}
