namespace WorkBook
{
	/// <summary>
	/// A resource's access level to a customer (ResAccess.AccessLevel), as FetchDataDomainService compares it. No file
	/// names the values; the sister queries of this part that list the customers a user has access to (JobPriceDomainService,
	/// JobPurchaseOrderDomainService, JobViewData, MySettingsDomainService) compare AccessLevel with 1.
	/// </summary>
	public enum AccessLevel
	{
		ReadOnly = 1
	}
}
