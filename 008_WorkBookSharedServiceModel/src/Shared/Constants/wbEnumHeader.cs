namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table, given to [ForeignKeyInformation] as the
	/// enumeration header of a column. The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class wbEnumHeader
	{
		public const int ApproveTypes = 1;
		public const int ContactType = 2;
		public const int Gender = 3;
		public const int MailImportAction = 4;
		public const int MailImportRefType = 5;
		public const int MailImportType = 6;
		public const int ReleaseState = 7;
		public const int ResidualCostScopes = 8;
		public const int ResourceApprovalRoleAssignments = 9;
		public const int ResourceType = 10;
		public const int TaskPriority = 11;
		public const int TimeLogUpdateType = 12;
		public const int UserAcountType = 13;
	}
}
