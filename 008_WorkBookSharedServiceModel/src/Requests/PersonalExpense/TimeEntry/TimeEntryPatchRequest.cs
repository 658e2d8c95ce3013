/*
 * Declares the PATCH request that updates one time entry and returns its TimeRegDTO. The Patch map
 * carries every value as a string, whatever the type of the field it targets. RoundHours is false
 * when omitted and asks for the registered hours to be rounded.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	[Route("/personalexpense/timeentry", "PATCH", Summary = "Patch request to update a single time entry")]
	public class TimeEntryPatchRequest : IReturn<TimeRegDTO>
	{
		[ApiMember(Name = "Patch", Description = "Patch Object", ParameterType = "query", DataType = "object", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }

		[ApiMember(Name = "RoundHours", Description = "Flags whether or not the registered hours should be rounded or not", ParameterType = "query", DataType = "boolean", IsRequired = false)]
		public bool RoundHours { get; set; }
	}
}
