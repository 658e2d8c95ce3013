using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// A row of dbo.ImportDataRoutines: the routines (stored procedures) that an import script can run, and at which step
	/// of the import each may run. Columns as the application server's ImportDataRoutine (095 DataImport) maps them; the
	/// REST handlers read a routine by its key and copy its procedure name into a script.
	/// </summary>
	public class ImportDataRoutines
	{
		[PrimaryKey]
		[AutoIncrement]
		public int RecId { get; set; }

		public string ScriptName { get; set; }

		public string ScriptDescription { get; set; }

		public string ScriptProcedureName { get; set; }

		public bool? IsBeforeImport { get; set; }

		public bool? IsBeforeEachLine { get; set; }

		public bool? IsBeforeField { get; set; }

		public bool? IsConvertField { get; set; }

		public bool? IsAfterField { get; set; }

		public bool? IsBeforeDefault { get; set; }

		public bool? IsBeforeJournal { get; set; }

		public bool? IsAfterImport { get; set; }
	}
}
