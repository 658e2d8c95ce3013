/*
 * Describes one request contract that revokes time entries, reached by POST on three routes: one
 * with a time entry id in the path, one for a week and one for a day. Its optional Scope number,
 * documented as 1 record, 2 day, 3 week and 4 day without records, can state the breadth
 * explicitly. Per that description, the route decides the breadth when Scope is omitted.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// Only the first route fills Id from the path; the week and day routes leave it null unless it
	/// is sent some other way.
	/// </summary>
	[Route("/personalexpense/timeentry/revoke/{Id}", "POST")]
	[Route("/personalexpense/timeentry/revoke/week", "POST")]
	[Route("/personalexpense/timeentry/revoke/day", "POST")]
	public class RevokeTimeEntryRequest : IReturn<bool>
	{
		[ApiMember(
			Name = "Id",
			Description = "Time entry ID to revoke time entries for",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = false)]
		public int? Id { get; set; }

		[ApiMember(
			Name = "ResourceId",
			Description = "Resource ID to revoke time entries for. Will always be derived from the Id if provided, defaults to current user.",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = false)]
		public int? ResourceId { get; set; }

		[ApiMember(
			Name = "RegistrationDate",
			Description = "Time entry date hit by the revoke",
			ParameterType = "query",
			DataType = "string",
			Format = "date-time",
			IsRequired = false)]
		public DateTime? RegistrationDate { get; set; }

		[ApiMember(
			Name = "Force",
			Description = "Sets the time entry resource as the ResourceId when batch calling",
			ParameterType = "query",
			DataType = "boolean",
			IsRequired = false)]
		public bool? Force { get; set; }
		
		[ApiMember(
			Name = "Scope",
			Description = "Defines the scope. 1 = Record, 2 = Day, 3 = Week, 4 = Day, without records. If parameter is not included, it will fallback on call route to define the scope.",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = false)]
		public int? Scope { get; set; }
	}
}
