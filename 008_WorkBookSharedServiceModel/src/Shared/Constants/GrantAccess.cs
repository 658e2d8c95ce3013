namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Parameter names of the grant/remove access requests' [ApiMember] annotations: each is the
	/// name of the property it documents.
	/// </summary>
	public static class GrantAccess
	{
		public const string Scope = "Scope";
		public const string CompanyId = "CompanyId";
		public const string TeamId = "TeamId";
	}

	/// <summary>
	/// Where an API parameter travels, for [ApiMember(ParameterType = ...)].
	/// </summary>
	public static class ApiParameterType
	{
		public const string Header = "header";
	}

	/// <summary>
	/// Names of the stored procedures that DTOs are read from ([Alias] of a result shape) or that
	/// the services call. Each value is the procedure's name.
	/// </summary>
	public static class StoreProcedures
	{
		public const string FinDeleteJournalEntries = "FinDeleteJournalEntries";
		public const string FinJournalApproverAdd = "FinJournalApproverAdd";
		public const string FinJournalApproverRemove = "FinJournalApproverRemove";
		public const string FinJournalCancel = "FinJournalCancel";

		public static class Finance
		{
			public static class Journal
			{
				public const string GetEntryApproverInitials = "GetEntryApproverInitials";
				public const string GetFinJournalPostingsDetailsUltraSummerized = "GetFinJournalPostingsDetailsUltraSummerized";
			}
		}
	}
}
