namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The company variables (settings per company) the modules read with GetCompanyVariable.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum CompanyVariableEnum
	{
		AbsenceCheckMaxOutsideHistorical = 1,
		ActivityTimeRegistrationAllowFrom = 2,
		AllowAdjustmentOfLineTypeFixedAsset = 3,
		AllowAdjustmentOfManuallyCreatedVATRow = 4,
		AllowMultipleLineLinks = 5,
		AppendCommentMessageWhenModifingHolidayEnum = 6,
		BackOfficeDefaultEmail = 7,
		BaseCurrencyId = 8,
		BatchSourceForJobsWithoutCostingCode = 9,
		BlockBelowNominalHours = 10,
		BlockLeakedPasswords = 11,
		// Company variable 78 (009's GetCompanyVariables78ForEmployees reads the scrolling booking profile under this name).
		BookingProfileForScrollingBooking = 78,
		CLOSED_FOR_INPUT_ON = 13,
		// Company variable 14 by the CheckVatRequest's own description: whether public registration numbers are checked through EU VIES.
		UseEuViesValidation = 14,
		CashTransactionOnJob = 15,
		CompUsesCostCodes = 16,
		CompanyUsesSkat = 17,
		CompanyVariable7 = 18,
		CompanyVariable73 = 19,
		CompanyVariables_Tabel_For_CreditorInvoices_Statuses = 20,
		CostingCodeUsage = 21,
		CreditorInvoiceStatusCurrencyCalculated = 22,
		DefaultCompany = 23,
		DefaultVATAndTaxMethodId = 24,
		EarliestWorkDay = 25,
		EmailAutoCC = 26,
		EmailFromAddress = 27,
		EmailFromName = 28,
		EmailPassword = 29,
		EmailSmtpAddress = 30,
		EmailSmtpPort = 31,
		EmailSmtpUseSsl = 32,
		EmailUser = 33,
		EmployeeEntryAndWhereaboutEntryCutoffTime = 34,
		EmployeeOverProductionHours = 35,
		EnableARPVATRate = 36,
		EnableBigDataAccessRequestJobStatusIds = 37,
		EnableFixedAssetPostingTo7 = 38,
		EnableJobPriceQuoteRevisions = 39,
		EnforceJobCostingCodesOnExpenses = 40,
		EstablishTaskTimeEntry = 41,
		FA_CreateCrToSupIfChangedToActive = 42,
		HMRCEnabled = 43,
		HolidayLawEnum = 44,
		JobEnforcePurchaseOrderManagement = 45,
		MessageQueueConsumerLastIdCheckedDate = 46,
		MinDistributeVendorInvoiceVoucherStatusForJob = 47,
		// Company variable 48 by 010's agent "Automatically block inactive creditors (Company variable 48)": the months
		// without a transaction after which 087's creditor service blocks a creditor (0 or empty: none).
		BlockCreditorsWithoutRecentTransactionsMonths = 48,
		PlanBookingLevel = 49,
		PlanBookingMethod = 50,
		PriceQuoteDefaultStatus = 51,
		ProposalSourcesWithFees = 52,
		PurchaseBillingMethod = 53,
		RaiseAdjustmentDialog = 54,
		RestrictActivityTypeForInternalTimeEntries = 55,
		SOJPriceQuoteCurrency = 56,
		StorageProviderRootFolderName = 57,
		StoreConfirmationLog = 58,
		SysVar1054 = 59,
		SysVar1058 = 60,
		SysVar1060 = 61,
		SysVar76 = 62,
		TaskCheckOverbookingWhenMaintainTaskPeriod = 63,
		TicketConversationCrossMentionAllowed = 64,
		TimeCostCodeMandatoryForJob = 65,
		TimeRegAllowedFutureDays = 66,
		TimeRegTaskManagerApproval = 67,
		TimeTracking = 68,
		TurnOnMultipleDeliveryJobs = 69,
		UseFixedAssets = 70,
		UsePricelistTimeEntry = 71,
		UseVendorInvoiceVatLineCode = 72,
		VendorInvoiceAccountVATIncluded = 73,
		WhereaboutWithTimeAllowOnlyRegularIntervals = 74,
		WhereaboutWithTimeOption = 75,
		// Configuration/Job/ValorationLevel: which amounts a job adjustment line carries over (074 JobAdjustmentService.6: "0".."4").
		JobValorationLevel = 76,
		// The company's calendar conflicts setting (056 EmployeeDbContext.GetCompVar20Value: "4" locks a holiday period's HolidayEarned).
		CalendarsConflicts = 77,
		// 074's price quote VAT on the receiving debtor; moved off 14, which CheckVatRequest's description gives the EU VIES check
		// (78 is the scrolling booking profile's).
		CalculateVatOnRecieverDebtor = 79,
		// An own value, moved off 48, which 010's creditor blocking agent names.
		NumberOfDaysToShowInMyWork = 80
	}
}
