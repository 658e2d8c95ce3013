namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of object a conversation is attached to.
	/// The members are the names the callers use; each has a value of its own, except Job: 2, the reference type the first
	/// commit's SQL gives a job's own conversation (074's JobService.PatchAndCreate reads "conversation WHERE referenceid = @id and
	/// referencetype = 2 and jobid = @id"; JobService.PatchInternal asks ConversationRequest for ReferenceType 2 and the job).
	/// </summary>
	public enum ConversationReferenceType
	{
		Approval = 1,
		Job = 2,
		CreditorInvoice = 3,
		Crm = 4,
		DocumentApproval = 5,
		ExpenseEntryApproval = 6,
		Finance = 7,
		FinancialAccount = 8,
		IndividualPayment = 9,
		CreditHoldNotificationApprovalFollowup = 10,
		JobTALRATORAdjustmentApproveReject = 11,
		JobTalrator = 12,
		MaterialEntry = 13,
		MileageApprovalFollowup = 14,
		ONE_TO_ONE = 15,
		One2One = 16,
		PaymentProposal = 17,
		Personale = 18,
		Pipeline = 19,
		PlAccount = 20,
		PriceQuote = 21,
		PriceQuoteApprovalRequired = 22,
		Private = 23,
		Project = 24,
		PurchaseOrderApprovalFollowup = 25,
		RichTextStorage = 26,
		SubsistenceAllowance = 27,
		SubsistenceAllowanceApprovalRequired = 28,
		SystemReferences = 29,
		Task = 30,
		TaskCompletionApprovalFollowup = 31,
		UnapprovedTimeEntries = 32,
		User = 33,
		CapacityProfile = 34,
		UpcomingActivitiesCrmApproval = 35,
		JobDescription = 36,
		CustomerProject = 37,
		// Names 058's conversation service gives the same reference types (ConvReference, FollowUpLinkType):
		// the same values.
		DocApproval = DocumentApproval,
		Personal = Personale,
		// 058 selects the one-to-one conversations of a resource as Entities.Resource.
		Resource = One2One,
		// Names 058's conversation service uses that had no line here: values of their own.
		AdditionalUser = 38,
		AddressBookChat = 39,
		CalendarEvent = 40,
		Chat = 41,
		Contacts = 42,
		ContentManagement = 43,
		Conversation = 44,
		Creditor = 45,
		CreditorPaymentHeader = 46,
		Email = 47,
		EmailThread = 48,
		Evidence = 49,
		External_CalAppointment = 50,
		External_CalDailyTask = 51,
		FinancialPartner = 52,
		General = 53,
		GroupChat = 54,
		Invoice = 55,
		JobPrice = 56,
		Journal = 57,
		MyCalendarItemEvent = 58,
		NotificationEvent = 59,
		PO = 60,
		ResourceChat = 61,
		VendorInvoice = 62,
		WhiteboardEvent = 63,
		// Names 047's mail import uses (ConversationRefTypeEnum): a ticket is a task (its conversation is the task's);
		// the mail correction conversation has a value of its own.
		Ticket = Task,
		MailCorrection = 64,
		// Names 062's follow-up service uses (as ConversationReferenceTypeEnum); values of their own.
		AbsenceRequest = 65,
		MaterialEntryApprovalRequest = 66,
		MaterialEntryLinkedToUser = 67,
		// Names 061's main search (SearchService.ConversationIds) uses (as ConversationReferenceTypes); values of their own: the tag
		// reference type of a conversation's tags, and the upper end of the "other" conversations it searches above Job.
		TopLevel = 68,
		InventorySettlement = 69,
		// 062's calendar-imported tasks follow-up (FollowUpVisualization, as ReferencedTypeEnum.ExternalAppointments): the
		// approval conversation of external appointments on the default import job. A value of its own.
		ExternalAppointments = 70,
		// 029's time entry approval (TimeEntryService.24) removes the approval conversation of time entries; 026's
		// TimeEntryApprovalLogic removes the same conversation with ReferenceType 138.
		ApprovalsTimeEntital = 138,
		// 074's JobService.DuplicateAndMove opens a job's own conversation as JobHead.
		JobHead = Job
	}
}
