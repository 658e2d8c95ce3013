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

		/// <summary>
		/// The line of the file the row holds (1 for the first), and the line itself: the journal file import upload
		/// (GeneralLedgerEntryImportService) stages each line of a file under these, named as the application server maps
		/// the staging rows of the same import (LineNum, BulkData); the import procedure splits the line by the specification.
		/// </summary>
		[Alias("LineNum")]
		public int LineNumber { get; set; }

		public string BulkData { get; set; }
	}
}
