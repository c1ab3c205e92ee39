/*
 * A screen component for a video, with a title, file name, format and source URL.
 */
using System;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain.Annotations
{
    public class VideoAnnotation : ScreenComponent
    {
		public VideoAnnotation()
		{
		}
		
		public string Title { get; set; }
		public string FileName { get; set; }
		public string Format { get; set; }
		public string SourceUrl { get; set; }

		public override bool Equals (object obj)
		{
			// Requires the exact runtime type VideoAnnotation, not a subclass. Equality rests on
			// FileName and SourceUrl only.
			if (obj != null && obj.GetType ().Equals(typeof(VideoAnnotation)))
			{
				VideoAnnotation compare = (VideoAnnotation)obj;
				return compare.FileName == this.FileName && compare.SourceUrl == this.SourceUrl;
			}
			return false;
		}

		public override int GetHashCode ()
		{
			int first = this.FileName.GetHashCode();
			// A null SourceUrl contributes the fixed value 1000 to the sum.
			int second = (this.SourceUrl == null) ? 1000 : this.SourceUrl.GetHashCode();
			return first + second;
		}
    }
}
