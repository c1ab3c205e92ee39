// Stand-in for the annotation reading of the viewer library's PDF parsing: each page's /Annots, their /Subtype, /Rect and
// /Contents (direct objects or references; other keys are not read).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace PDFNetStandIn
{
	/// <summary>
	/// An annotation a page of the file holds: its subtype name, its rectangle (x1, y1, x2, y2 in page points) and contents.
	/// </summary>
	internal sealed partial class PdfAnnot
	{
		internal string Subtype;
		internal double[] Rect;
		internal string Contents;

		internal bool Contains (double x, double y)
		{
			return Rect.Length == 4
				&& x >= System.Math.Min (Rect [0], Rect [2]) && x <= System.Math.Max (Rect [0], Rect [2])
				&& y >= System.Math.Min (Rect [1], Rect [3]) && y <= System.Math.Max (Rect [1], Rect [3]);
		}
	}

	internal sealed partial class PdfFile
	{
		internal readonly List<List<PdfAnnot>> PageAnnots = new List<List<PdfAnnot>> ();

		List<PdfAnnot> ReadAnnots (string pageDict)
		{
			var annots = new List<PdfAnnot> ();
			Match list = Regex.Match (pageDict, @"/Annots\s*\[([^\]]*)\]");
			foreach (Match part in reference.Matches (list.Groups [1].Value)) {
				string body = Object (int.Parse (part.Groups [1].Value));
				if (body == null)
					continue;
				string dict = Dictionary (body);
				Match rect = Regex.Match (dict, @"/Rect\s*\[([^\]]*)\]");
				Match contents = literal.Match (Regex.Match (dict, @"/Contents\s*(\((?:\\.|[^\\)])*\))").Groups [1].Value);
				annots.Add (new PdfAnnot {
					Subtype = Regex.Match (dict, @"/Subtype\s*/(\w+)").Groups [1].Value,
					Rect = rect.Groups [1].Value.Split (new[] { ' ', '\n', '\r' }, System.StringSplitOptions.RemoveEmptyEntries)
						.Select (n => double.Parse (n, CultureInfo.InvariantCulture)).ToArray (),
					Contents = contents.Success ? Unescape (contents.Value.Substring (1, contents.Value.Length - 2)) : null,
				});
			}
			return annots;
		}
	}
}
