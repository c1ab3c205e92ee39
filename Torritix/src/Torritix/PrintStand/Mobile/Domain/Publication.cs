/*
 * Describes a publication as a top-level purchasable item: Parent is always null, ItemId is the
 * numeric Id as text, and ItemType is always Title. It holds its payment models, issue ids and
 * last issue, and turns an assigned description from markup into plain text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class Publication : IPurchasable
    {
        private string description = string.Empty;
        /// <summary>
        /// Starts as an empty list, but the PaymentModels setter accepts null.
        /// </summary>
        private List<ItemPaymentModel> paymentModels = new List<ItemPaymentModel>();
        private DateTime datePublished = DateTime.MinValue;

        public Publication()
        {
        }

        public IPurchasable Parent
        {
            get { return null; }
        }

        [JsonProperty("_id")]
        [PrimaryKey]
        public int Id { get; set; }

        public int CategoryId { get; set; }

        [Ignore]
        public Publisher Publisher { get; set; }

        public string Title { get; set; }

        public string Description
        {
            get { return description; }
            // Null becomes an empty string. Otherwise tags and &nbsp; are removed, the result is
            // trimmed, and runs of two or more whitespace characters collapse to one space. For
            // example, "<p>Hello&nbsp; \n world</p>" becomes "Hello world", while a lone newline
            // between words is kept.
            set
            {
                if (value == null)
                {
                    this.description = string.Empty;
                    return;
                }

                var stage1 = Regex.Replace(value, "<[^>]+>|&nbsp;", String.Empty).Trim();
                var stage2 = Regex.Replace(stage1, @"\s{2,}", " ");
                this.description = stage2;
            }
        }

        public override string ToString()
        {
            return string.Format("[Publication: Id={0},  Title={1}, DatePublished={2}, DateAdded={3}, DateModified={4}]", Id, Title, DatePublished, DateAdded, DateModified);
        }

        [Ignore]
        public List<ItemPaymentModel> PaymentModels
        {
            get { return this.paymentModels; }
            set { this.paymentModels = value; }
        }

        [Ignore]
        public List<int> Issues { get; set; }

        [Ignore]
        public Issue LastIssue { get; set; }

        public int IssuesCount { get; set; }

        public string CoverImageUrl { get; set; }

        public DateTime DatePublished
        {
            // Falls back to DateAdded while no publish date is set, because DateTime.MinValue
            // marks the unset state.
            get
            {
                return datePublished != DateTime.MinValue ? datePublished : DateAdded;
            }
            set
            {
                this.datePublished = value;
            }
        }

        public DateTime DateAdded { get; set; }

        public DateTime DateModified { get; set; }

        public string Price { get; set; }

        [Ignore]
        public string ItemId
        {
            get { return this.Id.ToString(); }
        }

        [Ignore]
        public ProductItemType ItemType
        {
            get { return ProductItemType.Title; }
        }
    }
}
