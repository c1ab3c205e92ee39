/*
 * Abstract base for annotations, holding only the id of their issue.
 */
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Domain.Annotations
{
	public abstract class Annotation
	{
		public virtual int IssueId { get; set; }
	}
}
