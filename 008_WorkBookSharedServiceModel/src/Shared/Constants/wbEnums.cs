namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table, in two groups: the headers of the tables a
	/// column refers to (Foreign_Keys) and the headers of plain enumerations (Enumerations).
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class wbEnums
	{
		public enum Foreign_Keys
		{
			Absence_Code = 5001,
			Account = 5002,
			Activity = 5003,
			Company = 5004,
			Customer = 5005,
			Department = 5006,
			Employee = 5007,
			Job = 5008,
			Resource = 5009,
			Task = 5010
		}

		public enum Enumerations
		{
			DAY_Type = 5101,
			DayType_Vacation = 5102,
			InterCompany_External_Expense_Method = 5103,
			InterCompany_Material_Expense_Method = 5104,
			InterCompany_Profit_Share_Method = 5105,
			Interco_Profitshare_Principle = 5106
		}
	}
}
