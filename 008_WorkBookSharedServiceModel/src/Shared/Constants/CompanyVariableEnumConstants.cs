namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The values of company variables by the names the callers use, one nested enum a variable.
	/// </summary>
	public static class CompanyVariableEnumConstants
	{
		/// <summary>
		/// TimeCostCodeMandatoryForJob (variable 65): when a job must have a costing code. No file shows the ids;
		/// values of their own (0 stays "not mandatory").
		/// </summary>
		public enum TimeCostCodeMandatoryForJob
		{
			MandatoryForManager = 1,
			MandatoryForAll = 2
		}
	}
}
