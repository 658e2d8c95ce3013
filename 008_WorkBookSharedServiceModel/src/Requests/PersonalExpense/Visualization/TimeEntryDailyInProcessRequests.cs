using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
	/// <summary>
	/// In-process read of the booking of a resource on a task that the daily time entry list plans the week by (declared
	/// nowhere in the first commit; written from its caller, 029's TimeEntryVisualizationService Get(TimeEntryDailyRequest),
	/// which refuses a resource and task without one). Handled by 029's TimeEntryVisualizationService.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class TimeEntryTaskWorkWeekVisualizationRequest : IReturn<TimeEntryTaskWorkWeekVisualization>
	{
		public int ResourceId { get; set; }

		public int? TaskId { get; set; }
	}

	/// <summary>
	/// In-process read of an employee's work week (written from the same caller). Handled by 029's
	/// TimeEntryVisualizationService.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class EmployeeWorkWeekVisualizationRequest : IReturn<EmployeeWorkWeekVisualization>
	{
		public int ResourceId { get; set; }
	}

	/// <summary>
	/// In-process read of an employee's mandatory weekly time registration (written from the same caller, which takes the
	/// stop date of a late week). Handled by 029's TimeEntryVisualizationService.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class EmployeeWeeklyMandatoryVisualizationRequest : IReturn<List<EmployeeWeeklyMandatoryVisualization>>
	{
		public int ResourceId { get; set; }
	}
}
