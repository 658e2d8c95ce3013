/*
 * Time entry summaries for a task or a whole job. The task contract returns TimeRegDTO rows, and
 * the job contract returns TimeEntrySummaryEmployeeAndTotalDTO rows.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    /// <summary>
    /// No Verbs are given, so this route accepts any HTTP verb.
    /// </summary>
    [Route("/task/{TaskId}/visualization/timeentry/summary")]
	public class TaskTimeEntrySummaryRequest: IReturn<List<TimeRegDTO>>
	{
		[ApiMember(Name="TaskId", Description="Task Id", ParameterType="path", DataType="integer", Format="int32", IsRequired=true)]
		public int TaskId { get; set; }

		/// <summary>
		/// JobId is not in the route, so it binds from the query string or body and is 0 when
		/// omitted.
		/// </summary>
		public int JobId { get; set; }
	}

	[Route("/job/{JobId}/visualization/timeentry/summary")]
	public class JobTimeEntrySummaryRequest : IReturn<List<TimeEntrySummaryEmployeeAndTotalDTO>>
	{
		[ApiMember(Name="JobId", Description="Job Id", ParameterType="path", DataType="integer", Format="int32", IsRequired=true)]
		public int JobId { get; set; }
	}
}
