using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// In-process read of the absence codes one resource may register on a day (declared nowhere in the first commit;
	/// written from its caller, 029's TimeEntryService Get(AbsenceCodesRequest), which passes ResourceId and Date).
	/// Handled by 029's AbsenceService.
	/// </summary>
	public class AbsenceCodesDBRequest : IReturn<List<AbsenceCode>>
	{
		public int? ResourceId { get; set; }

		public DateTime? Date { get; set; }
	}
}
