namespace WorkBook.Shared.ServiceModel.DTO.Dimension
{
	/// <summary>Used to let dimension connect directly to its object type. Has to exist</summary>
	public enum DimensionReferenceKey
	{
		/// <summary>
		/// Values are stored, so existing numbers must not change; None is 0, the default.
		/// </summary>
		None = 0,
		Job = 1,
		Pipeline = 2,
		CreditorInvoiceEntry = 3,
		JobInvoiceLine = 4,
		JobPriceLine = 5,
		JobAdjustmentLine = 6,
		Ledger = 7,
		ActivityDefault = 8,
		FinancePosting = 9,
		FinanceAccount = 10,
		SubscriptionSetup = 11,
		SubscriptionCustomer = 12,
		// Other names of the job invoice and price lines (074's material service, 070's price activity logic).
		InvoiceLines = JobInvoiceLine,
		PriceLines = JobPriceLine,
		// The names 015's dimension services use for the same stored keys (LedgerDimensionValuesRequest reads Budget,
		// FinanceAccountDefaultGetValuesRequest FinancePostingAccountDefault); NULL is the empty key that the structure
		// service rejects. CompanyFront and JobDefault have no stored value in the tree: own values.
		NULL = None,
		CreditorInvoice = CreditorInvoiceEntry,
		InvoiceLine = JobInvoiceLine,
		PriceLine = JobPriceLine,
		AdjustmentLine = JobAdjustmentLine,
		Budget = Ledger,
		DimensionActivityDefault = ActivityDefault,
		FinancePostingAccountDefault = FinanceAccount,
		Subscription = SubscriptionSetup,
		CompanyFront = 13,
		JobDefault = 14,
		JobPriceActivity = JobPriceLine,
		// The names 074's monthly adjustment approval (JobAdjustmentService.MonthlyApproval) gives a price line's and an adjustment
		// line's dimensions (it reads price line dimensions and posts them again under the adjustment line).
		JobActivity = JobPriceLine,
		JobActivityAdjustmentLine = JobAdjustmentLine,
		// The key 087's subscription service names in its dimension notifications for a subscription's dimension
		// rows (SubscriptionDimension); no stored value in the tree: own value.
		SubscriptionSetupDimensionRowId = 15,
		// The key 087's bank service gives the dimensions of the journal entry it creates for an imported bank line;
		// no stored value in the tree: own value.
		FinanceJournalEntryPosting = 16,
		// The key of the dimensions a client has (031's post specification service allows its dimension rules only
		// on those); no stored value in the tree: own value.
		Client = 17,
		// The name 087's subscription customer service (SubscriptionCustomerService.3) gives the subscription customer key.
		SUBSCRIPTION_CUSTOMER = SubscriptionCustomer,
		// The name 087's journal import service (GeneralLedgerEntryImportService) gives the ledger dimension structure.
		DimensionsLedgerUsage = Ledger,
		// The name 074's purchase order service (PurchaseOrderService.DepartmentsAndCosts) gives the dimensions an activity carries: the
		// activity's default dimensions.
		Activity = ActivityDefault,
		// The name 087's creditor invoice detail patch (CreditorInvoiceService.19) gives an invoice line's dimensions.
		CreditorInvoiceDetail = CreditorInvoiceEntry
	}
}
