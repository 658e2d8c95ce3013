using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// The specification of a journal file import: which kind of journal a file is imported into.
	/// Written from its callers, which refer to it as a foreign key target by Id and switch on the
	/// import type ids below.
	/// </summary>
	public class FinanceJournalFileImportSpecification
	{
		public const int IMPORTTYPEIDGENERALJOURNAL = 1;
		public const int IMPORTTYPEIDSUPPLIERJOURNAL = 2;
		public const int IMPORTTYPEIDCUSTOMERJOURNAL = 3;

		[PrimaryKey]
		public int Id { get; set; }
	}
}
