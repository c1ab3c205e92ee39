using System;
using System.Collections.Generic;
using Android.Graphics;
using pdftron.PDF;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Highlights of the last text search on the page where it was found: taken from the viewer's
	/// selection, placed again after zoom and layout, and drawn over the pages.
	/// </summary>
	public class SearchResults
	{
		private static readonly Color HighlightColor = new Color(255, 235, 0, 80);

		private readonly PDFViewCtrl viewCtrl;
		private readonly List<RectF> highlights = new List<RectF>();

		public SearchResults(PDFViewCtrl viewCtrl)
		{
			this.viewCtrl = viewCtrl;
		}

		public bool HasResults { get; private set; }

		/// <summary>
		/// The page the results are on.
		/// </summary>
		public int CurrentPage { get; private set; }

		public void SetSearchResult(PDFViewCtrl.TextSearchResult result)
		{
			this.highlights.Clear();
			this.CurrentPage = this.viewCtrl.CurrentPage;
			this.HasResults = result == PDFViewCtrl.TextSearchResult.Found && this.viewCtrl.HasSelectionOnPage(this.CurrentPage);
			SelectSearchResults();
		}

		/// <summary>
		/// Places a highlight over each quad of the selection on the results' page.
		/// </summary>
		public void SelectSearchResults()
		{
			this.highlights.Clear();
			if (this.HasResults)
			{
				var selection = this.viewCtrl.GetSelection(this.CurrentPage);
				double[] quads = selection == null ? null : selection.GetQuads();
				if (quads != null)
				{
					for (int i = 0; i + 7 < quads.Length; i += 8)
					{
						float left = (float)Math.Min(quads[i], quads[i + 4]);
						float right = (float)Math.Max(quads[i], quads[i + 4]);
						float top = (float)Math.Min(quads[i + 1], quads[i + 5]);
						float bottom = (float)Math.Max(quads[i + 1], quads[i + 5]);
						this.highlights.Add(new RectF(left, top, right, bottom));
					}
				}
			}
			this.viewCtrl.Invalidate();
		}

		/// <summary>
		/// Takes the highlights away while the pages move; SelectSearchResults puts them back.
		/// </summary>
		public void ClearDrawings()
		{
			this.highlights.Clear();
			this.viewCtrl.Invalidate();
		}

		public void Draw(Canvas canvas)
		{
			var paint = new Paint { Color = HighlightColor };
			foreach (var rect in this.highlights)
			{
				canvas.DrawRect(rect, paint);
			}
		}

		public void Reset()
		{
			this.HasResults = false;
			this.highlights.Clear();
			this.viewCtrl.ClearSelection();
			this.viewCtrl.Invalidate();
		}
	}
}
