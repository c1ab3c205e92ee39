/*
 * Identifies one file item of an issue by issue, item type and index, with an optional result
 * path. Index defaults to -1 when none is given. Equality and hashing use only Issue.Id, ItemType
 * and Index, so tokens that differ only in ResultPath compare equal.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
	public class IssueCDNToken
	{
		public IssueCDNToken ()
		{
			Index = -1;
		}
		
		public IssueCDNToken (Issue issue, IssueFileItemTypes itemType)
			: this (issue, itemType, -1, null)
		{
		}
		
		public IssueCDNToken (Issue issue, IssueFileItemTypes itemType, int index)
			: this (issue, itemType, index, null)
		{
		}
		
		public IssueCDNToken (Issue issue, IssueFileItemTypes itemType, int index, string resultPath)
		{
			Issue = issue;
			ItemType = itemType;
			Index = index;
			ResultPath = resultPath;
		}
		
		public Issue Issue { get; set; }
		public IssueFileItemTypes ItemType { get; set; }
		public int Index { get; set; }
		public string ResultPath { get; set; }
		
		public override bool Equals(object obj)
		{
			if(obj is IssueCDNToken)
			{
				IssueCDNToken item = obj as IssueCDNToken;
				
				return item.Index == this.Index && item.ItemType == this.ItemType && item.Issue.Id == this.Issue.Id;
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// Hashes the concatenated text. For example, Index -1 and Issue.Id 12 give "-1", then
			// the item type name, then "12".
			var result = Index.ToString() + ItemType.ToString() + Issue.Id.ToString();
			
			return result.GetHashCode();
		}		
		
		public static bool operator ==(IssueCDNToken a, IssueCDNToken b)
		{
			if (System.Object.ReferenceEquals(a, b))
			{
				return true;
			}

			// Casting to object keeps these null checks from calling this operator again.
			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}
			
			return a.Equals(b);
		}

		public static bool operator !=(IssueCDNToken a, IssueCDNToken b)
		{
			return !(a == b);
		}
	}
}
