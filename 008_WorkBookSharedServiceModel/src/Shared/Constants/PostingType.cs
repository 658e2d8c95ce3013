namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of entries a project posting run books or previews (087's ProjectPostingsSuggestionsService: each kind
	/// sets one of the posting flags of the FinProjectPosting procedure). No file shows their ids: each kind has a value
	/// of its own, in the order of the procedure's flags. The ...Posting / JobClosure names are the names that the other
	/// version of the same handlers uses for the same kinds, so they are aliases (adjustments are the regular postings).
	/// </summary>
	public enum PostingType
	{
		Vouchers = 1,
		TimeEntries = 2,
		Materials = 3,
		Regular = 4,
		Sales = 5,
		JobClosing = 6,
		IntercompanyTransactions = 7,
		CrossCompanyVouchers = 8,
		VoucherPosting = Vouchers,
		MaterialPosting = Materials,
		AdjustmentPosting = Regular,
		InvoicePosting = Sales,
		JobClosure = JobClosing,
		CrossCompanyPosting = CrossCompanyVouchers
	}
}
