using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// In-process read of the absence codes that several resources may register on a day (declared nowhere in the
	/// first commit; written from its caller, 029's TimeEntryService Get(AbsenceCodesMultiResourceRequest), which passes
	/// ResourceIds and Date). Handled by 029's AbsenceService.
	/// </summary>
	public class AbsenceCodesMultiResourceDBRequest : IReturn<List<AbsenceCode>>
	{
		public List<int> ResourceIds { get; set; }

		public DateTime? Date { get; set; }
	}
}
