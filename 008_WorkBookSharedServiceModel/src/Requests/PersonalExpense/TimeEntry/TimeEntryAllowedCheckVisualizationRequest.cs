/*
 * Defines the GET request that asks whether time entry is allowed for an employee on a task, job
 * or activity at a given date, returning a TimeEntryAllowedDetailsVisualization to typed clients.
 * The ids act as optional filters and Date anchors the check. Flags widen the check to the whole
 * week or skip the accounting-period check.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	[Route("/personalexpense/timeentry/allowed", "GET", Summary = "Check time entry is allowed on the task or job")]
	public class TimeEntryAllowedCheckVisualizationRequest : IReturn<TimeEntryAllowedDetailsVisualization>
	{
		/// <summary>
		/// Nullable, so leaving it out selects the current user, as its description states, whereas
		/// 0 would be sent as a real id.
		/// </summary>
		[ApiMember(Name = "EmployeeId",
			ParameterType = "Query",
			DataType = "Integer",
			IsRequired = false,
			Description = "Id of the employee for whom to check whether time entry is allowed, this will default to current user if not set.")]
		public int? EmployeeId { get; set; }

		[ApiMember(Name = "TaskId",
			ParameterType = "Query",
			DataType = "Integer",
			IsRequired = false,
			Description = "TaskId to check for")]
		public int? TaskId { get; set; }

		[ApiMember(Name = "JobId",
			ParameterType = "Query",
			DataType = "Integer",
			IsRequired = false,
			Description = "JobId to check for")]
		public int? JobId { get; set; }

		/// <summary>
		/// Non-nullable, so an omitted value binds as DateTime.MinValue rather than null.
		/// </summary>
		[ApiMember(Name = "Date",
			ParameterType = "Query",
			DataType = "string",
			Format = "date",
			IsRequired = true,
			Description = "The date for when the time entry will be added")]
		public DateTime Date { get; set; }

		[ApiMember(Name = "CheckWeek",
			ParameterType = "Query",
			DataType = "string",
			Format = "date",
			IsRequired = true,
			Description = "If true, then the entire week of the given date will be checked")]
		public bool? CheckWeek { get; set; }

		[ApiMember(Name = "ActivityId",
			ParameterType = "Query",
			DataType = "Integer",
			IsRequired = false,
			Description = "Activity to check for")]
		public int? ActivityId { get; set; }

		[ApiMember(Name = "SkipAccountingPeriodCheck",
			ParameterType = "Query",
			DataType = "boolean",
			IsRequired = false,
			Description = "If true, the accounting period check is skipped.")]
		public bool? SkipAccountingPeriodCheck { get; set; }
	}
}
