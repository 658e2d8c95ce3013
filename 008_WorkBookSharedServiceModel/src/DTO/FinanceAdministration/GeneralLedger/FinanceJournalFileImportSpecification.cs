using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// The specification of a journal file import: which kind of journal a file is imported into.
	/// Written from its callers, which refer to it as a foreign key target by Id and switch on the
	/// import type ids below. Table and columns as the application server's mapping of the same table
	/// (FinJournalFileImportSpec) names them.
	/// </summary>
	[Alias("FinJournalFileImportSpec")]
	public class FinanceJournalFileImportSpecification
	{
		public const int IMPORTTYPEIDGENERALJOURNAL = 1;
		public const int IMPORTTYPEIDSUPPLIERJOURNAL = 2;
		public const int IMPORTTYPEIDCUSTOMERJOURNAL = 3;

		[Alias("ImportId")]
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		public string ImportName { get; set; }

		/// <summary>
		/// One of the IMPORTTYPEID constants above.
		/// </summary>
		public int ImportTypeId { get; set; }

		/// <summary>
		/// 3 is formatted text (space delimited), the only type that takes a <see cref="SpaceWidthSpec"/>.
		/// </summary>
		public int? FileTypeId { get; set; }

		public bool QuotationMarksAsQualification { get; set; }

		public int? ReconciliationAccId { get; set; }

		[Alias("TirmText")]
		public bool TrimText { get; set; }

		/// <summary>
		/// The field separator of a delimited file (column as the application server maps it); the journal file upload joins
		/// the cells of a worksheet row with it.
		/// </summary>
		public string FieldSeperator { get; set; }

		[Alias("DropFirstLinesQty")]
		public int? DropFirstLinesQuantity { get; set; }

		/// <summary>
		/// Field widths separated by semicolons, e.g. "10;5;20".
		/// </summary>
		public string SpaceWidthSpec { get; set; }

		public string ScriptOnFileLoad { get; set; }

		public string ScriptBeforeIntoJournal { get; set; }
	}
}
