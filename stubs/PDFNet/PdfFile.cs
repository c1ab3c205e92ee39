// Stand-in for the PDF parsing of the viewer library (no Java counterpart of its own): reads a PDF file's page tree
// (/Root -> /Pages -> /Kids, the root's /Count) and the plain text each page's content streams show, uncompressed or
// /FlateDecode. Object streams and encrypted files are not read: their text is empty.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PDFNetStandIn
{
	internal sealed partial class PdfFile
	{
		internal int PageCount;
		internal readonly List<string> PageTexts = new List<string> ();

		readonly Dictionary<int, string> objects = new Dictionary<int, string> ();

		static readonly Regex object_start = new Regex (@"(\d+)\s+\d+\s+obj\b");
		static readonly Regex reference = new Regex (@"(\d+)\s+\d+\s+R\b");

		internal static PdfFile Read (string path)
		{
			if (!File.Exists (path))
				throw new PDFNetException ("Unable to open file: " + path);
			string text = Encoding.Latin1.GetString (File.ReadAllBytes (path));
			if (!text.StartsWith ("%PDF-", StringComparison.Ordinal))
				throw new PDFNetException ("Not a PDF file: " + path);

			var pdf = new PdfFile ();
			foreach (Match m in object_start.Matches (text)) {
				int start = m.Index + m.Length;
				int end = text.IndexOf ("endobj", start, StringComparison.Ordinal);
				pdf.objects [int.Parse (m.Groups [1].Value)] = text.Substring (start, (end < 0 ? text.Length : end) - start);
			}

			Match root = new Regex (@"/Root\s+(\d+)\s+\d+\s+R").Matches (text).LastOrDefault ();
			string catalog = root == null ? null : pdf.Object (int.Parse (root.Groups [1].Value));
			Match pages = catalog == null ? null : new Regex (@"/Pages\s+(\d+)\s+\d+\s+R").Match (catalog);
			string tree = pages == null || !pages.Success ? null : pdf.Object (int.Parse (pages.Groups [1].Value));
			Match count = tree == null ? null : new Regex (@"/Count\s+(\d+)").Match (tree);
			if (count == null || !count.Success)
				throw new PDFNetException ("Unable to read the page tree: " + path);
			pdf.PageCount = int.Parse (count.Groups [1].Value);
			pdf.AddPages (int.Parse (pages.Groups [1].Value), 0);
			while (pdf.PageTexts.Count < pdf.PageCount)
				pdf.PageTexts.Add ("");
			while (pdf.PageAnnots.Count < pdf.PageCount)
				pdf.PageAnnots.Add (new List<PdfAnnot> ());
			return pdf;
		}

		string Object (int number)
		{
			string body;
			return objects.TryGetValue (number, out body) ? body : null;
		}

		static string Dictionary (string body)
		{
			int stream = body.IndexOf ("stream", StringComparison.Ordinal);
			return stream < 0 ? body : body.Substring (0, stream);
		}

		void AddPages (int number, int depth)
		{
			string node = Object (number);
			if (node == null || depth > 32)
				return;
			string dict = Dictionary (node);
			if (Regex.IsMatch (dict, @"/Type\s*/Pages\b")) {
				Match kids = Regex.Match (dict, @"/Kids\s*\[([^\]]*)\]");
				foreach (Match kid in reference.Matches (kids.Groups [1].Value))
					AddPages (int.Parse (kid.Groups [1].Value), depth + 1);
				return;
			}
			var page = new StringBuilder ();
			Match contents = Regex.Match (dict, @"/Contents\s*(\[[^\]]*\]|\d+\s+\d+\s+R)");
			foreach (Match part in reference.Matches (contents.Groups [1].Value))
				page.Append (ShownText (StreamData (Object (int.Parse (part.Groups [1].Value))))).Append (' ');
			PageTexts.Add (page.ToString ().Trim ());
			PageAnnots.Add (ReadAnnots (dict));
		}

		/// <summary>
		/// A stream object's data, inflated when it is /FlateDecode; empty for any other filter.
		/// </summary>
		static string StreamData (string body)
		{
			if (body == null)
				return "";
			Match m = Regex.Match (body, @"stream\r?\n(.*)endstream", RegexOptions.Singleline);
			if (!m.Success)
				return "";
			string dict = Dictionary (body);
			if (!dict.Contains ("/Filter"))
				return m.Groups [1].Value;
			if (!Regex.IsMatch (dict, @"/Filter\s*\[?\s*/FlateDecode\s*\]?"))
				return "";
			try {
				using (var input = new ZLibStream (new MemoryStream (Encoding.Latin1.GetBytes (m.Groups [1].Value)), CompressionMode.Decompress))
				using (var output = new MemoryStream ()) {
					input.CopyTo (output);
					return Encoding.Latin1.GetString (output.ToArray ());
				}
			} catch (InvalidDataException) {
				return "";
			}
		}

		static readonly Regex literal = new Regex (@"\((?:\\.|[^\\)])*\)", RegexOptions.Singleline);

		/// <summary>
		/// The literal strings a content stream shows, in order; a text operator between two strings becomes a space,
		/// the kerning numbers inside a TJ array do not.
		/// </summary>
		static string ShownText (string content)
		{
			var text = new StringBuilder ();
			int last = -1;
			foreach (Match m in literal.Matches (content)) {
				if (last >= 0 && Regex.IsMatch (content.Substring (last, m.Index - last), @"[A-Za-z'""]"))
					text.Append (' ');
				text.Append (Unescape (m.Value.Substring (1, m.Value.Length - 2)));
				last = m.Index + m.Length;
			}
			return text.ToString ();
		}

		static string Unescape (string s)
		{
			var sb = new StringBuilder ();
			for (int i = 0; i < s.Length; i++) {
				char c = s [i];
				if (c != '\\' || i + 1 >= s.Length) {
					sb.Append (c);
					continue;
				}
				c = s [++i];
				switch (c) {
				case 'n': sb.Append ('\n'); break;
				case 'r': sb.Append ('\r'); break;
				case 't': sb.Append ('\t'); break;
				case 'b': sb.Append ('\b'); break;
				case 'f': sb.Append ('\f'); break;
				default:
					if (c >= '0' && c <= '7') {
						int n = 0, k = 0;
						for (; k < 3 && i < s.Length && s [i] >= '0' && s [i] <= '7'; k++, i++)
							n = n * 8 + (s [i] - '0');
						i--;
						sb.Append ((char) n);
					} else
						sb.Append (c);
					break;
				}
			}
			return sb.ToString ();
		}
	}
}
