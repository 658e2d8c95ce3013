namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Customer types (Customer.TypeId, CompanyCustomerType.CustomerTypeId) whose jobs 031's post specification
	/// service gives a posting configuration. The tree shows no values, so values of their own, beside
	/// CustomerType's (the same enum 41).
	/// </summary>
	public enum CompanyCustomerTypeEnum
	{
		ClientCustomer = 103,
		ProspectCustomer = 104
	}
}
