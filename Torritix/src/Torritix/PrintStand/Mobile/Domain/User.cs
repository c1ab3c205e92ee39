using System;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class User
    {
        private AgeRanges ageRange;

        /// <summary>
        /// A new user starts out logged in, with age range and gender set to None.
        /// </summary>
        public User()
        {
            IsLogedIn = true;
            this.ageRange = AgeRanges.None;
            Gender = Genders.None;
        }

        [JsonProperty("_id")]
        [PrimaryKey]
        public string Id { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime DOB { get; set; }

        /// <summary>
        /// Not persisted, so it reverts to None when a user is loaded from the store.
        /// </summary>
        [Ignore]
        public Genders Gender { get; set; }

        public bool AutoLogin { get; set; }
        public string Provider { get; set; }

		public AgeRanges AgeRange
		{
            get { return this.ageRange; }
			set { this.ageRange = value; }
		}

        public DateTime LastLoginDate { get; set; }

        public bool RememberCredentials { get; set; }

		/// <summary>
		/// Not persisted and null until assigned.
		/// </summary>
		[Ignore]
		public int[] PreferedCategories { get; set; }

        public bool IsLogedIn { get; set; }

        //Used by Debug People App, to allow the creation of different user identities for differnt people downloading this app from the App Store at different times.
        public bool IsDebugUser { get {return FirstName == "Debug4Live789165"; } }


        //Must have a name
        public bool HasFirstNameAndLastName
        {
            // False if either name is null, empty or only whitespace.
            get {return !(string.IsNullOrWhiteSpace(FirstName) || string.IsNullOrWhiteSpace(LastName)); }
        }
    }
}
