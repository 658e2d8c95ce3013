/*
 * Declares two request contracts for a single time entry. One is an obsolete GET that fetches the
 * entry as a TimeEntryVisualization; the other is a hidden POST that changes the entry's task and
 * returns its TimeRegDTO.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	[Route("/personalexpense/timeentry/{Id}", "GET")]
    [Obsolete("Do not use this any more, use TimeEntriesVisualizationRequest instead")]
	public class TimeEntryRequest : IReturn<TimeEntryVisualization>
	{
		[ApiMember(Description = "Time entry id",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "path")]
		public int? Id { get; set; }
	}

    /// <summary>
    /// Hidden from metadata pages but still routable. Id comes from the path, while TaskId has no
    /// path segment and so binds from the query or body.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/personalexpense/timeentry/{Id}/changetask", "POST")]
    public class TimeEntryChangeTaskRequest : IReturn<TimeRegDTO>
    {
        [ApiMember(Description = "Time entry id",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }

        [ApiMember(Description = "Task id",
            IsRequired = false,
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int? TaskId { get; set; }
    }
}
