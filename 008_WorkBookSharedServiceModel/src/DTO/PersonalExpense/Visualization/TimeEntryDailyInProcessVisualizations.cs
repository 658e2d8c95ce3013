using System;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
	/// <summary>
	/// The booking of a resource on a task (TaskRes) that 029's daily time entry list plans the week by: Id is the booking's
	/// id. Written for it.
	/// </summary>
	public class TimeEntryTaskWorkWeekVisualization
	{
		public int Id { get; set; }
		public int ResourceId { get; set; }
		public int TaskId { get; set; }
		public decimal Hours { get; set; }
	}

	/// <summary>
	/// An employee's work week (written for 029's daily time entry list).
	/// </summary>
	public class EmployeeWorkWeekVisualization
	{
		public int ResourceId { get; set; }
		public WorkWeek WorkWeek { get; set; }
	}

	/// <summary>
	/// A week of an employee's mandatory time registration: its last day and whether the employee registered less than his
	/// normal hours in it (written for 029's daily time entry list).
	/// </summary>
	public class EmployeeWeeklyMandatoryVisualization
	{
		public int ResourceId { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? StopDate { get; set; }
		public bool? IsLate { get; set; }
	}
}
