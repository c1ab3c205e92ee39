/*
 * Stored record linking a user to an issue, with an auto-incremented Id. The second constructor
 * fills in the user and issue and leaves the Id to storage.
 */
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class UserPurchase
    {
        public UserPurchase()
        {
        }

        public UserPurchase(string UserId, int IssueId)
        {
            this.UserId = UserId;
            this.IssueId = IssueId;
        }

        [PrimaryKey, AutoIncrement] public int Id { get; set; }
        public string UserId { get; set; }
        public int IssueId { get; set; }
    }
}
