namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Company.CompanyType values as the consolidation service compares them: a consolidation (concern) company has type 2
	/// (the value the other versions of the service check, and the one 095's company settings read as a consolidation company).
	/// </summary>
	public static class CompanyCompanyType
	{
		public const int Concern = 2;
	}
}
