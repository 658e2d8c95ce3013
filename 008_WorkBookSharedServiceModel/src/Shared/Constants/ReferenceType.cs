namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of object a reference (ReferenceType with ReferenceId) points at.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum ReferenceType
	{
		All = 1,
		Company = 2,
		Component = 3,
		ComponentType = 4,
		ContactDraftJob = 5,
		Conversation = 6,
		CorrespondenceTaskAttachment = 7,
		CorrespondenceThread = 8,
		CostCenter = 9,
		Customer = 10,
		CustomerSupplier = 11,
		Debtor = 12,
		Department = 13,
		DocumentApproval = 14,
		DocumentCreationSetup = 15,
		Finance = 16,
		FinanceActivityGroup = 17,
		FinanceActivityStatesup = 18,
		Graphic = 20,
		HtmlEmailTemplate = 21,
		JOB = 22,
		Job = 23,
		Mail = 24,
		MailImport = 25,
		Order = 26,
		Pipeline = 27,
		PopulateTask = 28,
		ProjectVoucher_Intercompany = 29,
		Quote = 30,
		ReWorkDraft = 31,
		RequestApproval = 32,
		Resource = 33,
		Task = 34,
		TaskResourceBookingApproval = 35,
		TaskSignInImage = 36,
		TimeEntryApproval = 37,
		WqJob = 38
	}
}
