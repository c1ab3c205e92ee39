/*
 * A base for JSON configuration classes. A derived type T gets static Load overloads that pass
 * from file to stream to string and deserialize with Json.NET into T. Each stage wraps its failure
 * in LANDATECConfigurationException, keeping the message and the inner exception.
 */
using System.IO;
using Newtonsoft.Json;

namespace ValvoLin.Utilities.Configuration
{
	/// <summary>
	/// The self-referencing constraint lets the inherited static Load return the derived type
	/// itself.
	/// </summary>
	public abstract class LANDATECConfiguration<T> where T: LANDATECConfiguration<T>
	{
		protected LANDATECConfiguration ()
		{
		}

		/// <summary>
		/// Failures from opening, reading or parsing are rethrown as
		/// LANDATECConfigurationException, with the original exception kept as the inner one.
		/// </summary>
		public static T Load(FileInfo file)
		{
			Stream fileStream = null;
			try
			{
				// FileShare.ReadWrite lets the file open even while other handles are reading or
				// writing it.
				fileStream = file.Open (FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			}
			catch (System.Exception ex)
			{
				throw new LANDATECConfigurationException (ex.Message, ex);
			}
			return Load(fileStream);
		}

		public static  T Load(Stream stream)
		{
			string jsonConfig = null;
			try
			{
				StreamReader sr = new StreamReader(stream);
				jsonConfig = sr.ReadToEnd();
				// The stream is closed here, so callers cannot reuse it after Load returns.
				stream.Close();
				sr.Close();
			}
			catch (System.Exception ex)
			{
				throw new LANDATECConfigurationException (ex.Message, ex);
			}
			return Load(jsonConfig);
		}

		public static T Load(string jsonString)
		{
			try
			{
				return JsonConvert.DeserializeObject<T>(jsonString);
			}
			catch(System.Exception ex)
			{
				throw new LANDATECConfigurationException(ex.Message, ex);
			}
		}
	}
}
