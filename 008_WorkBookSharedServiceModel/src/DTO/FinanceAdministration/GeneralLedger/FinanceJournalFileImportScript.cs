using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// A script step of a journal file import specification. Written from its callers (029 ExpenseEntryService: the
	/// script put/patch/read handlers), which insert it with the routine's procedure name, its parameter, type, field
	/// and sequence numbers and the import (specification) it belongs to, and read it back by Id.
	/// </summary>
	public class FinanceJournalFileImportScript
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public int ImportId { get; set; }

		public string ScriptName { get; set; }

		public string Parameter { get; set; }

		public int ScriptType { get; set; }

		public int? FieldNumber { get; set; }

		public int? SequenceNumber { get; set; }
	}
}
