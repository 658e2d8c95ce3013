namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A financial partner's primary supply type (FinancialPartner.PrimarySupplyType, "Enum 415"). 087's account patches keep
	/// it and the default job consistent: the type that clears the default job is 2, the type a default job forces is 1
	/// (CreditorService.CreditorPatch writes the same rule with 2 and 1). The debtor patch (DebtorService.2) names them Service and
	/// Product, the creditor patch (CreditorService.2) Other and Work.
	/// </summary>
	public enum PrimarySupplyType
	{
		Product = 1,
		Service = 2,
		Work = Product,
		Other = Service
	}
}
