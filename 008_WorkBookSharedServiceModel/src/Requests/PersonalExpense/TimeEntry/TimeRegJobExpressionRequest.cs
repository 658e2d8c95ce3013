using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// In-process query of the jobs the user may register time on (declared nowhere in the first commit; written from its
	/// caller, 029's TimeEntryVisualizationService Get(TimeEntryJobVisualizationRequest), which narrows the expression by
	/// code and description). Handled by 029's TimeEntryService.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class TimeRegJobExpressionRequest : IReturn<SqlExpression<DTO.Job.Job>>
	{
		/// <summary>
		/// Include jobs whose start date lies ahead (default: only started jobs).
		/// </summary>
		public bool? IncludeNotStarted { get; set; }
	}
}
