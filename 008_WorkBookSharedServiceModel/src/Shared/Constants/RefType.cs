namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The reference kind of a finance posting (FinancePosting.ReferenceType, wbEnum header 2).
	/// Its members come with the files that name them: the tree does not show their values.
	/// </summary>
	public enum RefType
	{
		FixedAsset = 1,
		InvoiceLine = 2,
		Voucher = 3,
		CreditorInvoice = 4,
		FixedAssetVoucher = 5,
		FixedAssetCreditorInvoice = 6,
		OtherAccounting = 7,
		FixedAssets = 8,
		FixedAssetsOperationForward = 9,
		FixedAssetsOperationBackward = 10,
		FixedAssetSale = 11,
		AdministerAnlaeggsaktiver = 12,
		// A job's postings (018's project posting suggestions tag the intercompany settlement rows of a job with it): a value
		// of its own, the next free one.
		Job = 13
	}
}
