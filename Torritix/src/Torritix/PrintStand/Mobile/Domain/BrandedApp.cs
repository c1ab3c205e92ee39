/*
 * Holds a branded app's record, stored in SQLite under Id and read from JSON with Id named _id.
 * Every string property except Id starts as an empty string and ActiveVersion as 00.00.00, and
 * Equals and GetHashCode both use all seven properties.
 */
using Newtonsoft.Json;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Class used to store branded app information
	/// </summary>
	public class BrandedApp
	{
		private string name = string.Empty;
		private string description = string.Empty;
		private string appUrls = string.Empty;
		private string code = string.Empty;
		private string globalIdentifier = string.Empty;
		private string activeVersion = "00.00.00";

		public BrandedApp ()
		{
		}

		[PrimaryKey]
		[JsonProperty("_id")]
		public string Id { get; set; }

		public string Name {
			get { return name; }
			set { name = value; }
		}

		public string Description {
			get { return description; }
			set { description = value; }
		}

		public string AppUrls {
			get { return appUrls; }
			set { appUrls = value; }
		}

		public string Code {
			get { return code; }
			set { code = value; }
		}

		public string GlobalIdentifier {
			get { return globalIdentifier; }
			set { globalIdentifier = value; }
		}

		public string ActiveVersion {
			get { return activeVersion; }
			set { activeVersion = value; }
		}

		public override int GetHashCode ()
		{
			// Concatenates all seven values into one string and hashes it, so objects Equals
			// treats as equal get equal hashes; a null Id concatenates as empty, and splits like
			// Name ab with Description empty versus Name a with Description b hash alike, which is
			// allowed.
			return (Id + Name + Description + AppUrls + Code + GlobalIdentifier + ActiveVersion).GetHashCode ();
		}

		/// <summary>
		/// Equal when every field is equal.
		/// </summary>
		public override bool Equals (object obj)
		{
			// A null or non-BrandedApp argument gives null here, so it compares unequal.
			var other = obj as BrandedApp;
			return other != null && Id == other.Id && Name == other.Name && Description == other.Description
				&& AppUrls == other.AppUrls && Code == other.Code && GlobalIdentifier == other.GlobalIdentifier && ActiveVersion == other.ActiveVersion;
		}
	}
}
