/*
 * Describes a publisher by id, name, description, main contact and URL, with value equality over
 * all five fields.
 */
using System;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    /// <summary>
    /// Publisher.
    /// </summary>
    public class Publisher
    {
        /// <summary>
        /// These fields start empty rather than null, though the setters accept null.
        /// </summary>
        private string name = string.Empty;
        private string description = string.Empty;
        private string mainContact = string.Empty;
        private string publisherUrl = string.Empty;

        public Publisher()
        {
        }

        [PrimaryKey]
        [JsonProperty("_id")]
        public string Id { get; set; }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string MainContact
        {
            get { return mainContact; }
            set { mainContact = value; }
        }

        public string PublisherUrl
        {
            get { return publisherUrl; }
            set { publisherUrl = value; }
        }

        /// <summary>
        /// Hashes the concatenation of the same five fields that Equals compares, so equal
        /// publishers hash alike. A null field hashes like an empty one, while Equals still tells
        /// them apart.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = (Id + Name + Description + MainContact + PublisherUrl).GetHashCode();
            Console.WriteLine(hashCode);

            return hashCode;
        }

        /// <summary>
        /// Returns false for null or for any object that is not a Publisher.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Publisher;
            return other != null && Id == other.Id && Name == other.Name && Description == other.Description
                && MainContact == other.MainContact && PublisherUrl == other.PublisherUrl;
        }
    }
}
