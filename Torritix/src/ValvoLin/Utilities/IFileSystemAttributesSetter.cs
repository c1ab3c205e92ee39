namespace ValvoLin.Utilities
{
	/// <summary>
	/// Sets a stored file's attributes (e.g. kept out of cloud backup, read-only).
	/// </summary>
	public interface IFileSystemAttributesSetter
	{
		void SetAttributes (string path, FileAttributes attributes);
	}
}
