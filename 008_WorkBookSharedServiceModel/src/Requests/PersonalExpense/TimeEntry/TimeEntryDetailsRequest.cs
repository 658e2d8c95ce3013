/*
 * Declares a GET request for time registration information on a task or job, returning a list of
 * QuickTimeEntryInformationDTO. Its Obsolete attribute makes the compiler warn wherever the type
 * is used.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	[Route("/personalexpense/timeentrydetails", "GET", Summary = "Get the time registration data regarding a task or job")]
	[Obsolete("This request is obsolute from version 10.3.0.")]
	public class TimeEntryDetailsRequest : IReturn<List<QuickTimeEntryInformationDTO>>
	{
		public int? JobId { get; set; }
		public int? ResourceId { get; set; }
		public int? TaskId { get; set; }
	}
}
