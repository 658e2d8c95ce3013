/*
 * Declares two request contracts. One fetches a time registration lock text for an entry id or
 * sequence number; the other is a GET returning capacity day summaries for a resource over an
 * optional date range.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// Neither route names any verbs, so both accept any HTTP verb. Only the second route fills Id
	/// from the path.
	/// </summary>
	[Route("/personalexpense/timeentry/locktext")]
	[Route("/personalexpense/timeentry/{Id}/locktext")]
	public class TimeRegLockTextRequest : IReturn<TimeRegistrationLockText>
	{
		public int? Id { get; set; }
		public int? SequenceNumber { get; set; }
	}

	[Route("/personalexpense/capacitydaysummary", "GET")]
	public class CapacityDaySummaryRequest : IReturn<List<CapacityDaySummaryDTO>>
	{
		public int? ResourceId { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
	}
}
