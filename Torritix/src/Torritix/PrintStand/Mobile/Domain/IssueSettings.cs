using System;
using Newtonsoft.Json;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Class to store settings of an issue
	/// </summary>
	[Serializable]
	public class IssueSettings
	{
		/// <summary>
		/// -1 marks the thumbnail size as unknown, so the getter estimates it.
		/// </summary>
		long thumbnailsSize = -1;
		long annotationsSize = 0;

		public IssueSettings ()
		{			
		}

		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		/// <value>The id.</value>
		[PrimaryKey]
		public int Id { get; set;}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is optimized.
		/// </summary>
		/// <value><c>true</c> if this instance is optimized; otherwise, <c>false</c>.</value>
		public bool IsOptimized{ get; set; }

		/// <summary>
		/// Gets or sets the thumbs format.
		/// </summary>
		/// <value>The thumbs format.</value>
		public string ThumbsFormat{ get; set; }

		/// <summary>
		/// Gets or sets the PDF doc format.
		/// </summary>
		/// <value>The PDF doc format.</value>
		public string PDFDocFormat{ get; set; }

		/// <summary>
		/// Gets the preview image format.
		/// </summary>
		/// <value>The preview image format.</value>
		[Ignore]
		public string PreviewImageFormat 
		{ 
			get
			{ 
				int optimizedVersion;
				// OptimizerVersion is turned into a number; versions above 10400 use the v2 image
				// name, while null or unparsable values fall back to the old one.
				if (this.OptimizerVersion != null && this.OptimizerVersion.TryToVersionNumber(out optimizedVersion) && optimizedVersion > 10400) {
					return "-imagev2-{0}.jpg";
				}
				return "-image-{0}.jpg";
			}
		}

		/// <summary>
		/// Gets or sets the optimizer CDN URL - used to download the optimized files
		/// </summary>
		/// <value>The optmizer's CDN URL</value>
		public string CdnUrl { get; set; }

		/// <summary>
		/// Gets or sets the textview CDN URL - used to download the textview files
		/// </summary>
		/// <value>The textview CDN URL</value>
		public string TextViewCdnUrl { get; set; }

		/// <summary>
		/// Gets or sets the optimizer version.
		/// </summary>
		/// <value>The optimizerVersion.</value>
		public string OptimizerVersion{ get; set; }

		/// <summary>
		/// Gets or sets the date it was optimized.
		/// </summary>
		/// <value>The date it was optimized.</value>
		[JsonConverter (typeof(Newtonsoft.Json.Converters.IsoDateTimeConverter))]
		public DateTime DateOptimized{ get; set;}

		/// <summary>
		/// Gets or sets the document size in bytes
		/// </summary>
		public long DocumentSize { get; set; }

		/// <summary>
		/// Gets or sets the thumbnails size if they were downloaded.
		/// </summary>
		public long ThumbnailsSize 
		{ 
			get
			{
				// Any size of zero or less is replaced by 10 KB per page and cached, e.g. 40 pages
				// gives 409600 bytes; with PageCount 0 the estimate stays 0 and is recomputed on
				// each read.
				if (thumbnailsSize <= 0){
					thumbnailsSize = this.PageCount * 10 * 1024;
				}
				return thumbnailsSize;
			}
			set
			{ 
				thumbnailsSize = value;	
			} 
		}

		/// <summary>
		/// Gets or sets the annotations size if they were downloaded.
		/// </summary>
		public long AnnotationsSize 
		{ 
			get
			{ 
				return annotationsSize;
			}
			set
			{ 
				annotationsSize = value;	
			}
		}

		/// <summary>
		/// Gets the total size used by this issue
		/// </summary>
		public long CumulativeSize 
		{
			get
			{ 
				// Reading this can trigger the thumbnail estimate and store it.
				return this.DocumentSize + this.ThumbnailsSize + this.AnnotationsSize;
			}
		}


		/// <summary>
		/// Gets or sets the page count.
		/// </summary>
		/// <value>The page count.</value>
		public int PageCount { get; set; }

		/// <summary>
		/// Defaults for an issue that has no settings from the service: not optimized, and version
		/// 1.0.0, so the old preview image name is used.
		/// </summary>
		public static IssueSettings Create() 
		{
			return new IssueSettings () { 
				IsOptimized = false, PDFDocFormat = "-pub.pdf", ThumbsFormat = "-thumbnail-image-{0}.jpg", OptimizerVersion = "1.0.0", CdnUrl = "http://cdn.example"
			};
		}
	}
}
