namespace WorkBook.Shared.ServiceModel.Attributes
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table, given to [ForeignKeyInformation] for enumerated columns.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class EnumForeignKey
	{
		public const int MileageApprovalStatus = 8301;
		public const int MileageCarType = 8302;
		public const int TimesheetDayType = 8303;
		public const int WeekDayNumber = 8304;
	}
}
