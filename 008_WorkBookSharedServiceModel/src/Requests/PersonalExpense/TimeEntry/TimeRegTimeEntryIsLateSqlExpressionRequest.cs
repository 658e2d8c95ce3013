using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// In-process read of the user's time entries that were registered late (declared nowhere in the first commit; written
	/// from its caller, 029's TimeEntryVisualizationService Post(TimeEntryTasksTodayVisualizationRequest), which enables the
	/// entries it lists). Handled by 029's TimeEntryService.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class TimeRegTimeEntryIsLateSqlExpressionRequest : IReturn<List<int>>
	{
		/// <summary>
		/// The resource whose entries are read (default: the user).
		/// </summary>
		public int? ResourceId { get; set; }
	}
}
