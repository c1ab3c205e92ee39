/*
 * Issue is one publication issue, stored through the SQLite utility attributes and exchanged as
 * JSON. Its settings and page lists are kept as JSON strings and parsed lazily into cached
 * objects, and every setter clears or replaces the matching cache. Derived flags such as
 * IsUpdateNeeded and IsInMyLibrary compare the last download date with the settings' optimization
 * date. Equality depends only on Id.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class Issue : RemotelyHostedContentItem, IPurchasable, IRateable, ISyncableModel<Int32>
	{
		public Issue ()
			: base() 
		{
			// The lists start empty, so callers can add to them without a null check.
			PaymentModels = new List<ItemPaymentModel> ();
			LinkAnnotations = new List<Torritix.PrintStand.Mobile.Domain.Annotations.LinkAnnotation> ();
			VideoAnnotations = new List<Torritix.PrintStand.Mobile.Domain.Annotations.VideoAnnotation> ();
		}

		[JsonProperty ("_id")]
		[PrimaryKey]
		public Int32 Id { get; set; }
		public Int32 PublicationId { get; set; }

		[ReadOnly]
		public String PublicationTitle { get; set; }

		[Ignore]
		public Publication Publication { get; set; }
	
		public String Title { get; set; }
		public Boolean IsDownloaded { get; set; }
		public Int32 Order { get; set; }
		
		private String description;
		public String Description 
		{
			get {
				// Description never returns null; an unset value reads as an empty string.
				if (description == null)
				{
					return String.Empty;
				}
				return description;
			}
			set { description = value; }
		}
		
		public Boolean IsConsumable { get; set; }

		public Boolean IsPublished { get; set; }

		private Boolean hasTableOfContents = false;
		public Boolean HasTableOfContents
		{
			get { return hasTableOfContents; }
			set { hasTableOfContents = value; }
		}

		private DateTime datePublished = DateTime.MinValue;
		public DateTime DatePublished 
		{
			get
			{
				// An unset published date (MinValue) falls back to DateAdded. For example, an
				// issue whose date was never assigned reports its DateAdded.
				return datePublished == DateTime.MinValue ? DateAdded : datePublished;
			}
			set { datePublished = value; }
		}
		
		public Boolean IsDeleted { get; set; }
		
		[Ignore]
		public List<Torritix.PrintStand.Mobile.Domain.Annotations.LinkAnnotation> LinkAnnotations { get; set; }

		[Ignore]
		public List<Torritix.PrintStand.Mobile.Domain.Annotations.VideoAnnotation> VideoAnnotations { get; set; }

		public String ProductId { get; set; }

		public Int32 PageCount { get; set; }

		[Ignore]
		public List<ItemPaymentModel> PaymentModels { get; set; }

		public DateTime DateAdded { get; set; }
		public DateTime DateModified { get; set; }

		public long SumRatings { get; set; }
		
		public long CountRatings { get; set; }
		
		public float AverageRating { get; set; }
		
		private IssueSettings settings;

		[Ignore]
		public IssueSettings Settings
		{
			get { return settings; }
			set 
			{
				// PageCount is copied into the settings only at assignment, so assign PageCount
				// first; a later PageCount change is not carried over.
				settings = value;
				settings.PageCount = PageCount;
			}
		}

		private string settingsJsonString;

		[JsonIgnore]
		public String SettingsJsonString
		{
			get 
			{
				// The JSON is built on the first read and then kept, so assigning Settings
				// afterwards does not change the returned string.
				if (settingsJsonString == null)
				{
					settingsJsonString = JsonConvert.SerializeObject (Settings);
				}
				return settingsJsonString;
			}
			set 
			{
				settingsJsonString = value;
				// A null string gives default settings from IssueSettings.Create; either way
				// PageCount is copied in, as in the Settings setter.
				if (value != null)
				{
					settings = JsonConvert.DeserializeObject<IssueSettings> (value);
					settings.PageCount = PageCount;
				}
				else
				{
					settings = IssueSettings.Create ();
					settings.PageCount = PageCount;
				}
			}
		}

		public Boolean IsNewest { get; set; }

		private DateTime lastDateDownloaded = DateTime.MinValue;

		[ReadOnly]
		public DateTime LastDateDownloaded
		{
			get
			{
				return lastDateDownloaded;
			}
			set 
			{
				lastDateDownloaded = value;
			}
		}

		[Ignore]
		public Boolean IsUpdateNeeded
		{
			get
			{
				// Only an issue that has been downloaded can need an update. It needs one when the
				// settings' DateOptimized is later than the last download. This reads Settings, so
				// settings must be assigned first.
				if (LastDateDownloaded != DateTime.MinValue) 
				{
					var dateOptimized = Settings.DateOptimized;
					return dateOptimized > LastDateDownloaded;
				}

				return false;
			}
		}

		[Ignore]
		public Boolean IsInMyLibrary
		{
			get { return LastDateDownloaded > DateTime.MinValue; }
		}

		#region IPurchasable implementation

		[Ignore]
		[JsonIgnore]
		public String ItemId 
		{
			// The purchase identifier is the numeric Id as text, for example 42 becomes "42".
			get { return Id.ToString (); }
		}

		[Ignore]
		[JsonIgnore]
		public IPurchasable Parent
		{
			get { return this.Publication; }
		}

		[Ignore]
		[JsonIgnore]
		public ProductItemType ItemType
		{
			get { return ProductItemType.Issue; }
		}

		#endregion

		public override String ToString ()
		{
			return string.Format ("[Issue: Id={0}, PublicationId={1}, Title={2}]", Id, PublicationId, Title);
		}

		public String previewPagesSerialized { get; set; }
		
		private List<Int32> previewPages;
		
		[Ignore]
		public List<Int32> PreviewPages
		{
			get
			{
				// The list is parsed and sorted on first read. A null or whitespace string yields
				// null. The setter stores JSON and clears the cache, so assigning [5,2] later
				// reads back as [2,5].
				if (previewPages == null && !String.IsNullOrWhiteSpace (previewPagesSerialized))
				{
					previewPages = JsonConvert.DeserializeObject <List<Int32>> (previewPagesSerialized);
					previewPages.Sort ();
				}

				return previewPages;
			}

			set
			{
				previewPagesSerialized = JsonConvert.SerializeObject (value);
				previewPages = null;
			}
		}

		public static Boolean IsValidIssue (Issue issue)
		{
			// Both ids must be positive, so an issue with the default Id of 0 is invalid.
			if ((issue != null) && (issue.PublicationId > 0) && (issue.Id > 0))
			{
				return true;
			}

			return false;
		}

		public String TextViewIncludedPagesSerialized { get; set; }

		private List<Int32> textViewIncludedPages;

		[Ignore]
		public List<Int32> TextViewIncludedPages
		{
			get 
			{
				// Works like PreviewPages: parsed and sorted once, and reset when assigned.
				if (textViewIncludedPages == null && !String.IsNullOrWhiteSpace (TextViewIncludedPagesSerialized)) 
				{
					textViewIncludedPages = JsonConvert.DeserializeObject<List<Int32>> (TextViewIncludedPagesSerialized);
					textViewIncludedPages.Sort ();
				}

				return textViewIncludedPages;
			}
			set 
			{
				TextViewIncludedPagesSerialized = JsonConvert.SerializeObject (value);
				textViewIncludedPages = null;
			}
		}

		public int TextViewPositionForPageNumber (int pageNumber) 
		{
			// Returns the zero-based index in the sorted list, for example page 7 in [3,7,9] gives
			// 1. A missing page or a null list gives -1.
			return TextViewIncludedPages == null ? -1 : TextViewIncludedPages.IndexOf (pageNumber);
		}

		[Ignore]
		public Int32 TextViewTotalPages
		{
			get { return TextViewIncludedPages == null ? 0 : TextViewIncludedPages.Count; }
		}

		#region Equality

		public override Boolean Equals (object obj)
		{
			// Only Id is compared, so two unsaved issues that both have Id 0 are equal.
			return (obj is Issue) && (this.Id == (obj as Issue).Id);
		}

		public override int GetHashCode ()
		{
			return Id.GetHashCode ();
		}

		public static Boolean operator == (Issue a, Issue b)
		{
			if (Object.ReferenceEquals (a, b))
			{
				return true;
			}

			// Casting to object avoids recursing into this overloaded operator. By this point at
			// least one side is null, so the result is false.
			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			return a.Equals (b);
		}

		public static Boolean operator != (Issue a, Issue b)
		{
			return !(a == b);
		}

		#endregion
	}
}
