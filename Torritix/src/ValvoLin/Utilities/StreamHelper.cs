/*
 * Reads and writes text as UTF-8 through one shared encoding instance.
 */
using System.IO;
using System.Text;

namespace ValvoLin.Utilities
{
	public static class StreamHelper
	{
		private static UTF8Encoding encoding = new UTF8Encoding ();

		public static string ReadUTFFromStream(Stream stream)
		{
			StreamReader sr = new StreamReader (stream, encoding);
			string text = sr.ReadToEnd ();
			// Closing the reader also closes the stream passed in.
			sr.Close ();
			return text;
		}

		public static void WriteUTFToStream(string text, Stream stream)
		{
			var fileContent = encoding.GetBytes (text);
			// No byte-order mark is written, and the stream is left open for the caller.
			stream.Write (fileContent, 0, fileContent.Length);
		}
	}
}
