namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The job financial method setting (SystemVariableEnum.JobFinancialMethod), read as an int and switched on by 074's
	/// JobPlanService: with WorkBook a copied plan keeps ETC only on a billable job, with WorkBookETC always. No file shows
	/// the values; these are own.
	/// </summary>
	public static class FinancialMethod
	{
		public const int WorkBook = 1;
		public const int WorkBookETC = 2;
	}
}
