using System;

namespace ValvoLin.Utilities.Services
{
	/// <summary>
	/// A service that can tell whether it works against the remote end (online) or locally.
	/// </summary>
	public interface IService
	{
		bool IsOnline { get; }
	}

	/// <summary>
	/// A repository whose items are found by their identifier.
	/// </summary>
	public interface IRepositoryService<T>
	{
		T ById (object id);
	}
}
