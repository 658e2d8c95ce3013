namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Company types as the customer company permissions filter them (the server's company settings read 1 as operating and
	/// 2 as consolidation companies; Customer, the companies a customer can be given, and Supplier, the companies 031's
	/// InterCompanyService leaves out of the inter-company pairs, have values of their own).
	/// </summary>
	public enum CompanyTypeEnum
	{
		Customer = 3,
		Supplier = 4,
		// Names 061's company service filters by: Operating as the server reads it, Internal a value of its own.
		Operating = 1,
		Internal = 5,
		// 070's batch invoice logic accepts only an operating company (CompanyType.Company).
		Company = Operating,
		// 074's JobService.InterCompany lists a job's inter-company settings for active companies of type Financial; 095's job property
		// service makes the same query with CompanyType == 1.
		Financial = Operating
	}
}
