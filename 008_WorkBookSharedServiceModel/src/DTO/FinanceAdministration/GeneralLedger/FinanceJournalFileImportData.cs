using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// The rows of a journal file loaded under an import specification for one user
	/// (table [FinanceAdministration.FinanceJournalFileImportData], as the finance part's SQL names it).
	/// Written from its callers: the specification delete finds the users that still have rows under an import; 087's
	/// import service reads and clears a user's rows by import and upload (SequenceNumber).
	/// </summary>
	[Alias("FinanceAdministration.FinanceJournalFileImportData")]
	public class FinanceJournalFileImportData
	{
		/// <summary>
		/// The import specification the rows were loaded under.
		/// </summary>
		public int ImportId { get; set; }

		public int UserId { get; set; }

		/// <summary>
		/// The upload the rows came with (087's import data read lists only the rows of the latest one).
		/// </summary>
		public int SequenceNumber { get; set; }
	}
}
