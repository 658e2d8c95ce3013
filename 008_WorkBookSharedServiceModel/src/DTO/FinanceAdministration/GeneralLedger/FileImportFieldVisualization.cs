namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// A field that a journal file import of one type can map a column to. Written from its caller (087
	/// GeneralLedgerEntryImportService): the field mapping enum values of the import type (value, description and
	/// the enum's value number), and for a general journal import the ledger dimensions (value = dimension id + 28).
	/// </summary>
	public class FileImportFieldVisualization
	{
		public int ImportTypeId { get; set; }

		public int Value { get; set; }

		public string Description { get; set; }

		public int? EnumId { get; set; }
	}
}
