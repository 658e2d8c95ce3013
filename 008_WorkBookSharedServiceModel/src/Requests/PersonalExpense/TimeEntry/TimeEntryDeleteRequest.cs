/*
 * Holds two DELETE request contracts. One removes a time entry sequence chosen by entry id or
 * sequence number; the other clears one employee's empty time entries across the week that
 * contains a given date. Both return a bool to typed clients.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	[Route("/personalexpense/timeentry/{Id}", "DELETE", Summary = "Deletes a time entry sequence based on either a given time entry ID or sequence")]
	[Route("/personalexpense/timeentry", "DELETE", Summary = "Deletes a time entry sequence based on either a given time entry ID or sequence")]
	public class TimeEntryDeleteRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id",
			Description = "The targeted time entry ID",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "path")]
		public int Id { get; set; }

		[ApiMember(Name = "SequenceNumber",
			Description = "The targeted time entry sequence",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int? SequenceNumber { get; set; }
	}

	[Route("/personalexpense/timeentry/empty", "DELETE", Summary = "Remove empty time entries for the entire week for a specified employee based on the provided date.")]
	public class TimeEntryDeleteEmptyRequest : IReturn<bool>
	{
		[ApiMember(Name = "EmployeeId",
			Description = "The targeted employee ID",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public int EmployeeId { get; set; }

		/// <summary>
		/// Any day in the week selects it; for example, a Wednesday and the Friday after it
		/// identify the same week.
		/// </summary>
		[ApiMember(Name = "Date",
			Description = "The date to remove empty time entries for. The provided date will be used to identify the targetted week.",
			IsRequired = true,
			DataType = "string",
			Format = "date-time",
			ParameterType = "query")]
		public System.DateTime Date { get; set; }
	}
}
