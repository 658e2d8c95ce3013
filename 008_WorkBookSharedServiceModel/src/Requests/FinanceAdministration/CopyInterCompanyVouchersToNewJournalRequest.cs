using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Used to copy the provided voucher to the new journal
	/// </summary>
	[ExcludeMetadata, Restrict(RequestAttributes.MessageQueue)]
	public class CopyInterCompanyVouchersToNewJournalRequest : IReturnVoid
	{
		/// <summary>
		/// Message-queue only and left out of metadata; returns nothing, so the caller gets no
		/// result back.
		/// </summary>
		public int JournalNumber { get; set; }
		public int CompanyId { get; set; }
	}
}
