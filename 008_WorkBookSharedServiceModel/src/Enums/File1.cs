namespace WorkBook.Shared.Constants;

/// <summary>
/// No member is 0, so an unset field of this type holds 0 and matches no named method.
/// </summary>
public enum NewJobMethod
{
    Automatic = 1,
    ClientSequence = 2,
    CompanySequence = 3,
    Optional = 4
}


public enum NewJobPermission
{
    /// <summary>
    /// Blocked is 0, so an uninitialised value of this type means blocked.
    /// </summary>
    Blocked = 0,
    Admin = 1,
    AdminAdvancedUser = 2
}


/// <summary>
/// Each channel has an explicit number. Add new channels at the end with the next free value so
/// existing numbers keep their meaning.
/// </summary>
public enum NotificationChannel
{
    HMRCAuthenticated = 0,
    HMRCObligationNotification = 1,
    CompanyUpdated = 2,
    CurrencyUpdated = 3,
    FinanceJournalUpdated = 4,
    VendorInvoiceNotification = 5,
    VendorInvoiceDetailNotification = 6,
    SystemNotification = 7,
    System = 8,
    TaskUpdated = 9,
    TaskLinkUpdated = 10,
    ApprovalRoleUpdated = 11,
    ApprovalSetupApproversUpdated = 12,
    ExternalReference = 13,
    ExternalReferenceSetup = 14,
    SalesTaxCodeUpdated = 15,
    SalesTaxCodeAccountUpdated = 16,
    ResourceRequiredFieldUpdated = 17,
    CreditorPaymentUpdated = 18,
    CreditorPaymentLinesUpdated = 19,
    TALRATORBalanceDateOffsetUpdated = 20,
    CreditorPaymentProposalNotification = 21,
    PriceQuoteActivityPurchaseOrderDetailNotification = 22,
    PurchaseOrderDetailVendorInvoiceDetailNotification = 23,
    FinanceDebtorUpdated = 24,
    CreditorUpdated = 25,
    JobPriceActivityUpdated = 26,
    CustomerDebtorLinkNotification = 27,
    CallaNoCreditorInvoiceImport = 28,
    CallaNoCreditorInvoiceImportDetail = 29,
    BackgroundWorkFinished = 30,
    BackgroundWorkStarted = 31,
    BackgroundWorkDeleted = 32,
    CallaNoBuyOrderImport = 33,
    CallaNoBuyOrderImportDetail = 34,
    EmployeeHolidayPeriodUpdated = 35,
    BankUpdated = 36,
    PriceQuoteVATAndTaxMethodUpdated = 37,
    DimensionUpdated = 38,
    PhaseUpdated = 39,
    JobUpdated = 40,
    FinanceAccountSubTypeUpdated = 41,
    PageroInvoiceUpdate = 42,
    Message = 43,
    JobTeamAddProgressNotification = 44,
    JobTeamAddNumberOfRecordsNotification = 45,
    BatchInvoiceUpdated = 46,
    ResourceProfileUpdated = 47,
    CapacityUsedUpdated = 48,
    ExpenseJustificationTemplateNotification = 49,
    ExpenseJustificationTemplateInstructionsUpdated = 50,
    ExpenseJustificationTemplateDetailNotification = 51,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    AccountingDimension = 52,
    Activities = 53,
    ActivityList = 54,
    ActivityPriceQuoteDisplaySettingUpdateNotification = 55,
    ApprovalRoles = 56,
    ApprovalSetupFilter = 57,
    BackgroundProcessEnded = 58,
    BackgroundProcessRemove = 59,
    BackgroundProcessStart = 60,
    BatchInvoicing = 61,
    CallaNoBuyOrderImportDetailUpdated = 62,
    CallaNoBuyOrderImportUpdated = 63,
    CallaNoCreditorInvoiceImportDetailUpdated = 64,
    CallaNoCreditorInvoiceImportUpdated = 65,
    Company = 66,
    CompanyAIFeatures = 67,
    CompanyVariables = 68,
    CreditorInvoiceDetails = 69,
    CreditorInvoices = 70,
    CreditorPaymentLines = 71,
    CreditorPaymentProposalApproval = 72,
    CreditorPaymentProposalApprovalNotification = 73,
    CreditorPaymentProposalUpdated = 74,
    CreditorPaymentProposals = 75,
    CreditorPayments = 76,
    CustomerDebtorLink = 77,
    Department = 78,
    Dimension = 79,
    DimensionCreditorInvoiceDetailCreditFinancial = 80,
    Documents = 81,
    Employee = 82,
    EmployeeHolidayPeriod = 83,
    EmployeeHolidayPeriodChanges = 84,
    ExpenseEntry = 85,
    ExpenseJustificationTemplateDetails = 86,
    ExpenseJustificationTemplateInstructions = 87,
    ExpenseJustificationTemplates = 88,
    FinanceJournals = 89,
    FixedAssetGroupUpdated = 90,
    FixedAssetImported = 91,
    FixedAssetUpdated = 92,
    FixedAssetsUpdated = 93,
    GridPresetUpdated = 94,
    JobPlanTasksUpdatedNotification = 95,
    JobPlanUpdated = 96,
    JobPriceCurrencyNotification = 97,
    JobPriceQuoteApproversNotification = 98,
    Notification = 99,
    PaymentProposalAwareness = 100,
    Payout = 101,
    PersonalToasts = 102,
    Popup = 103,
    PriceActivityLineMultiResourceNotification = 104,
    PricePhaseNotification = 105,
    PriceQuoteActivityNotification = 106,
    PriceQuoteCurrencyChangeNotification = 107,
    PriceQuoteStatusChangeNotification = 108,
    PriceQuoteUpdateNotification = 109,
    PriceQuoteVATAndTaxMethodNotification = 110,
    RequestPrivateConversationAccess = 111,
    ResetScrumSprintDefaultConfigurationNotification = 112,
    Resource = 113,
    ResourceProfileNotification = 114,
    ResourceRequiredFields = 115,
    ResourceUpdated = 116,
    ResourceUpdates = 117,
    SalesTaxCodeAccounts = 118,
    SalesTaxCodes = 119,
    ScrumSprintConfigurationNotification = 120,
    ScrumSprintConfigurationStatusNotification = 121,
    ScrumSprintNotification = 122,
    Task = 123,
    TaskPhaseUpdated = 124,
    TaskProgressStatusNotification = 125,
    TaskReleaseCapacity = 126,
    UsersSettingsUpdated = 127,
    // The channels 047's mail service sends on (as SocketChannelEnum); the next free values.
    MailDraftUpdated = 128,
    MailImportUpdated = 129,
    // The channels 029's expense entry service sends on (as Notifications / TargetName); the next free values.
    ExpenseApproverUpdated = 130,
    ExpenseEntryImportMappedCardUpdated = 131,
    // The channel 031's settings service sends task colour changes on; the next free value.
    TaskColorUpdated = 132,
    // The channels 062's follow-up approvals send on (as ChannelEnum); the next free values.
    ApprovalsUpdated = 133,
    ConversationApprovalNotification = 134,
    InvoiceApproversUpdated = 135,
    InvoiceUpdated = 136,
    PurchaseOrderUpdated = 137
}


public enum NotificationType
{
    Insert = 0,
    Update = 1,
    Delete = 2,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    Add = 3,
    AddOrUpdate = 4,
    Added = 5,
    Alert = 6,
    BatchInvoices = 7,
    Cancelled = 8,
    Change = 9,
    Changed = 10,
    CompanyUpdate = 11,
    ConfigurationChanged = 12,
    Create = 13,
    Created = 14,
    CreatedOrUpdated = 15,
    DELETED = 16,
    DataObjectUpdated = 17,
    DataRowUpdate = 18,
    Default = 19,
    DeleteInOtherSessions = 20,
    Deleted = 21,
    DtoUpdate = 22,
    Edit = 23,
    FollowUp = 24,
    GeneralApproverUpdate = 25,
    INSERTED = 26,
    InAppBackoffice = 27,
    InAppList = 28,
    InvoiceUpdated = 29,
    JobAction = 30,
    JobPriceActivity = 31,
    JobPriceUpdated = 32,
    LineDelete = 33,
    LineInsert = 34,
    LineUpdate = 35,
    MODIFIED = 36,
    Modify = 37,
    New = 38,
    NewPrivateMailImport = 39,
    NewPrivateMailImportHadNoBody = 40,
    NewPrivateMailImportSomeFailed = 41,
    NewPublicMailImport = 42,
    NewPublicMailImportHadNoBody = 43,
    NonActionable = 44,
    Notified = 45,
    Patch = 46,
    Posted = 47,
    PriceActivityChanged = 48,
    PriceQuote = 49,
    PriceQuoteActivityUpdate = 50,
    PriceQuoteUpdated = 51,
    RegisterSavedChange = 52,
    Removed = 53,
    Resource = 54,
    Resync = 55,
    Save = 56,
    ScreenNotification = 57,
    Standard = 58,
    UPDATED = 59,
    UpdateExisting = 60,
    UpdateInGrid = 61,
    UpdateInOtherSessions = 62,
    Updated = 63,
    delete = 64,
    insert = 65,
    update = 66,
    Remove = 67
}


public enum PageroNotificationType
{
    Sent = 0,
    Error = 1,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    PageroError = 2
}


public enum PaymentOnHoldReason
{
    AwaitingCreditNote = 1,
    InNegotiation = 2,
    AwaitingDelivery = 3,
    RejectedAwaitingCreditnote = 4,
    PaidManually = 5,
    Other = 6,
    PayWhenPaidHold = 7,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    PayWhenPaid = 8
}


public enum PipelineAccessLoadingType
{
    SpecificEmployee = 0,
    AllEmployees = 1,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    Default = 2,
    Full = 3
}


public enum PipelineStages
{
    Cold = 0,
    Lead = 1,
    Opportunity = 2,
    Quotation = 3,
    InProgress = 4,
    Lost = 5,
    Planned = 6
}


public enum PostingConfigurationAccount
{
    RevenueAccount = 1,
    RevenueTALRATORAccount = 2,
    PurchaseCostAccount = 3,
    PurchaseTALRATORAccount = 4,
    PurchaseTALRATORRevenueAccount = 5,
    PurchaseTALRATORCostAccount = 6,
    TimeCostAccount = 7,
    TimeTALRATORAccount = 8,
    TimeTALRATORRevenueAccount = 9,
    TimeTALRATORCostAccount = 10,
    TimeDebtAccount = 11,
    MaterialCostAccount = 12,
    MaterialTALRATORAccount = 13,
    MaterialTALRATORRevenueAccount = 14,
    MaterialTALRATORCostAccount = 15,
    MaterialDebtAccount = 16
}


public enum PriceListSourceType
{
    BasicPrice = 1,
    ActivityPrice = 2,
    Company = 3,
    Department = 4,
    Position = 5,
    Employee = 6,
    EmployeePriceGroup = 7
}


public enum PriceQuoteStatus
{
    /// <summary>
    /// The gaps in these status numbers keep the stages in ascending order, so "at least
    /// ForApproval" can be a numeric comparison. New states fit into the gaps.
    /// </summary>
    UnderPreparation = 10,
    ForApproval = 20,
    ApprovedInternally = 40,
    ApprovedExternally = 50,
    Cancelled = 90,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    Approved = 91,
    Draft = 92,
    MemoToCustomer = 93,
    Project_Approved = 94,
    Project_Terminated = 95,
    Proposed = 96,
    ReadyForCustomer = 97,
    Sent = 98,
    Won = 99,
    // 074's JobPriceService.16 (a status above it locks the quote's header fields); no file shows its id: a value of its own.
    InDelivery = 100,
    // 062's price quote approval (FollowUpService.3, as JobPriceService.PriceStatuses): a closed quote is not approved
    // through the approval procedure but set to approved, waiting for the customer's signature. No file shows their ids:
    // values of their own.
    Closed = 101,
    ApprovedWaitingForSingin = 102
}


public enum PriceQuoteVATAndTaxMethod
{
    HeaderLevel = 0,
    LineLevel = 1
}


public enum ProfitForecastMethodPipeline
{
    EvenDistributionOverTime = 1,
    UsePaymentPlan = 2,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    ExpectedSaleResult = 3,
    Financial = 4,
    OnBillingPlan = 5,
    OnExpectedPaymentDate = 6
}


[System.Flags]
public enum ProfitForecastMethodPriceQuote
{
    /// <summary>
    /// Compare these values with ==, not as bit flags. 3 is 1|2, so a flag test for UseBillingPlan
    /// or EvenDistributionOverTime is also true for ProportionallyFutureScheduledAmounts, and 5 is
    /// 4|1.
    /// </summary>
    EvenDistributionOverTime = 1,
    UseBillingPlan = 2,
    ProportionallyFutureScheduledAmounts = 3,
    EacDistribution = 4,
    FutureScheduledAmounts = 5,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    BillingPlan = 6,
    Estimated = 7,
    PriceAsQuote = 8
}


[System.Flags]
public enum ProfitForecastNetOrGross
{
    /// <summary>
    /// Net is 0, so HasFlag(Net) is true for every value. Test Net with == instead.
    /// </summary>
    Net = 0,
    Gross = 1,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    GROSS = 2,
    NET = 3
}


[System.Flags]
public enum ProfitForecastPriceQuoteLimitation
{
    /// <summary>
    /// 3 is 1|2, so flag tests on this enum cannot tell FlexibleNoLimitations apart from the other
    /// two options. Compare with ==.
    /// </summary>
    NRFandPQAmountMustBalance = 1,
    FlexibleButDoNotAllowToExceedTotalPQamount = 2,
    FlexibleNoLimitations = 3,
    // Members the callers use that had no line here. 086's ProfitForecastPriceQuoteLimitationsLogic checks the
    // three limitations above under these names: the amounts must match (balance), must not exceed, or are free.
    Actual = 4,
    LessThanSpecifiedAmount = FlexibleButDoNotAllowToExceedTotalPQamount,
    MatchAmount = NRFandPQAmountMustBalance,
    NoLimitation = FlexibleNoLimitations
}


public enum ProfitForecastResourceUpdateAction
{
    Add = 1,
    Remove = 2
}


public enum ProfitForecastResponsibleResource
{
    JobAccountManager = 0,
    JobProjectManager = 1,
    JobFinanceManager = 2,
    JobSalesManager = 3,
    JobProductionManager = 4,
    PipelineResponsible = 5,
    ClientAccountManager = 6,
    CompanyResponsible = 7,
    CompanyFinanceResponsible = 8,
    /// <summary>
    /// 30 leaves room for more automatic responsibility sources below it. Manuallyadded stays apart
    /// from them.
    /// </summary>
    Manuallyadded = 30
}


public enum ProfitForecastType
{
    /// <summary>
    /// The values are powers of two, but there is no Flags attribute, so each value is a single
    /// type.
    /// </summary>
    Job = 1,
    Pipeline = 2,
    InterCompany = 4,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    Budget = 5,
    Customer = 6,
    InterCompanyJob = 7,
    JOB = 8,
    NotJustified = 4,
    OFFER = 10,
    OrderRealization = 11,
    Project = 1
}


public enum ProfitForecastViewMode
{
    Finance = 1,
    Review = 2,
    PublishView = 3,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    All = 4,
    ChoosenReviewerView = 5,
    EmployeeReview = 6,
    Publish = 7,
    ReviewAll = 8,
    ReviewerView = 9
}


public enum ProfitShareMethod
{
    None = 0,
    HoursCostPrice = 2,
    HoursSalesPrice = 3,
    HoursICSettlementPrice = 4,
    ShareGrossProfit = 5,
    ShareInvoiceAmount = 6,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    HasValue = 7,
    Value = 8
}


public enum ProjectRetainerJobClosureMethod
{
    ProjectRetainerInvoiceToPriceQuote = 0,
    ProjectRetainerPriceQuoteToMatchExpense = 1,
}


public enum PurchaseOrderCopyMethods
{
    CreatePurchaseOrderPerSelectedLines = 1,
    CreatePurchaseOrderPerSupplier = 2,
    CreatePurchaseOrderWithSelectedLines = 3
}


public enum PurchaseOrderDateSource
{
    DeliveryDate = 1,
    OrderDate = 2
}


public enum PurchaseOrderStatus
{
    /// <summary>
    /// These follow the same 10/20/40 steps as PriceQuoteStatus. Ordered and Settled come later in
    /// the flow than Approved.
    /// </summary>
    UnderPreparation = 10,
    ForApproval = 20,
    Approved = 40,
    Ordered = 70,
    Settled = 80,
    Cancelled = 90,
    // The last status in which an order may be edited (074's purchase order patch refuses edits above it; the
    // Status member documents status 10 as the only editable one).
    Authorized = UnderPreparation,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    Closed = 91,
    Finished = 92,
    Implemented = 93,
    Invoiced = 94,
    NoFinApproved = 95,
    Open = 96,
    PENDING = 97,
    PoSendingOrigin = 98,
    Rejected = 99
}


public enum ReenableTaskActions
{
    DoNothing = 1,
    AddCurrentUserToTaskAndMarkAsToDo = 2,
    EnableAllTaskResourcesAndDoNotAddCurrentUser = 3,
    EnableAllTaskResourcesAndAddCurrentUser = 4
}


public enum Report577RunTheReportBy
{
    ClientReceiptSettlementDate = 0,
    SalesInvoicePostingDate = 1,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    DebtorOnFinancialPartner = 2,
    DeliveryAddress = 3
}


public enum ReportAttachmentDefaultReferenceType
{
    Company = 1,
    Customer = 2,
}


public enum ResourceBookingLevel
{
    /// <summary>
    /// The numbers rise as the booking limit loosens, from Ideal up to Unlimited, so levels can be
    /// compared numerically.
    /// </summary>
    Ideal = 1,
    BasicTime = 2,
    Perc25Flex = 3,
    Perc50Flex = 4,
    Perc75Flex = 5,
    Perc100Flex = 6,
    Hours24 = 7,
    Unlimited = 8
}


public enum ResourceType
{
    Company = 1,
    Employees = 2,
    Client = 3,
    Suppliers = 4,
    Connections = 5,
    Prospects = 6,
    TechnicalResources = 7,
    Media = 8,
    Other = 9,
    Contacts = 10,
    // Members the callers use that had no line here: other names of the members above take
    // their values (as the client's ResourceTypes and 008's WB_EnumsEnum.ResourceType show them); the rest have
    // values of their own.
    CLIENT = Client,
    CUSTOMERS = Client,
    Comp = Company,
    Contact = Contacts,
    ContactPerson = 14,
    Customer = Client,
    CustomerUser = 16,
    EMPLOYEE = Employees,
    Employee = Employees,
    Expense = 19,
    GeneralContact = Connections,
    Group = 21,
    INHOUSE = 22,
    Individual = 23,
    Loca = 24,
    MediaBusiness = 25,
    Pers = 26,
    Person = 27,
    PortalUser = Contacts,
    PriceListCompanyAccess = 29,
    PriceListCustomerAccess = 30,
    Project = 31,
    Prospect = Prospects,
    Resource = 33,
    ResourceUser = 34,
    SUPPLIER = Suppliers,
    StaticResource = 36,
    Supplier = Suppliers,
    Technical = TechnicalResources,
    TechnicalResource = TechnicalResources,
    User = 40,
    WorkBook = 41,
    // The name 058 compares a portal session's resource type with: the client type.
    ClientType = Client,
    // 062's agent notifications (an AI agent resource comments and is always kept as a follower): a value of its own.
    AIAgent = 42,
    // 087's profit forecast view (as ResourceEnum) takes employee and department task resources for its account rows: a value of its own.
    DepartmentTask = 43
}


public enum RunningOrNot
{
    /// <summary>
    /// Running is 0, so a default value reads as running.
    /// </summary>
    Running = 0,
    NotRunning = 1
}


public enum SalesTaxLevel
{
    State = 1,
    CountyOrProvince = 2,
    Special = 3,
    City = 4
}


public enum SalesTaxMethod
{
    USASalesTax = 1,
    CanadianSalesTax = 2,
    EuropeanVAT = 3,
    // Members the callers use that had no line here: USA, Canada and Europe are the methods above under the names
    // 087's VAT executor switches on (1, 2, 3; 087's amount executor takes 3 as European VAT).
    Canada = 2,
    Europe = 3,
    USA = 1,
    // 087's journal entry patch: 1 and 2 take sales tax codes, 3 (VAT) activity and receivable / payable VAT, as
    // GeneralService.m13, the same patch with numbers, compares the company's method.
    NewRetailTaxModel = 1,
    NoTaxNoVATLedger = 2,
    NonExciseDuty = 3,
    // 031's InterCompanyService (as SalesTaxMethodEnum); each with a value of its own.
    InputVatMethod = 10,
    RelativeMethod = 11,
    CollectedMethod = 12
}


[System.Flags]
public enum ShouldSerializeEnum
{
    None = 0,
    AdminUser=1 << 0 ,
    AdvancedUser = 1 << 1,
    BasicUser = 1 << 2,
    PortalUser = 1 << 3,
    AllowFinance = 1 << 4,
    // Members the callers use that had no line here; each with a flag of its own.
    Author = 1 << 5,
    Custom = 1 << 6,
    Finance = 1 << 7,
    NoAccess = 1 << 8,
    Owner = 1 << 9,
    Permitted = 1 << 10
}


public enum SkatVatReturnAction
{
    GetCompanyVatCalendar = 0,
    SubmitVatReturn = 1,
    GetVatReceipt = 2,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    GetCalendar = 3,
    SubmitVatReturns = 4
}


/// <summary>
/// The numbering has gaps. The values are kept as given rather than renumbered in sequence.
/// </summary>
public enum SkatVatReturnFrequencyCode
{
    None = 0,
    Immidiately = 1,
    Daily = 2,
    Weekly = 5,
    Every14thDay = 6,
    Monthly = 7,
    Quarterly = 8,
    Every6Months = 9,
    Yearly = 10,
    Varies = 16,
    Occasionally = 17,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    HalfYearlyLowerVatAssessment = 18,
    HalfYearlyReporting = 19,
    YearlyReporting = 20
}


public enum SkatVatReturnStatus
{
    /// <summary>
    /// These use the same stepped numbering as the other status enums, so Approved is numerically
    /// the final state.
    /// </summary>
    Pending = 10,
    Submitted = 40,
    Approved = 50,
    // Members the callers use that had no line here; Project and NotJustified take the reference types the files compare them with (1, 4), the others a value of their own.
    ReadyForSubmission = 51,
    SubmissionConfirmed = 52,
    SubmissionDelivered = 53
}


public enum SystemNotificationType
{
    Information = 0,
    Warning = 1,
    Success = 2,
    Important = 3
}


public enum SystemVariable118
{
    DoNotHide = 0,
    HidePriceForBoth = 1,
    HidePriceForBasic = 2,
    HidePriceNetProfitNetMarginForBoth = 3,
    HidePriceNetProfitNetMarginForBasic = 4
}


public enum SystemVariable119
{
    FullAccessToAdvancedAndBasicUsers = 0,
    DisallowAccessResourceSaleFromAdvancedAndBasicUsers = 1,
    DisallowAccessToResourceSaleFromBasicUsers = 2
}


public enum SystemVariableDataType{
    /// <summary>
    /// Each member names the type of a system setting's value. For example, YesNo holds a boolean
    /// and List or MultiList hold choices.
    /// </summary>
    YesNo				=1 ,			//	Boolean	
    Date				=2 ,
    Text				=3 ,
    Time				=4 ,
    Integer				=5 ,
    Real				=6 ,
    Info				=7 ,
    List				=8 			,
    FilePath			=9 			,
    FolderPath	        =10 	,
    UncPath		        =11 	,
    TextLan				=12 	,
    MultiList			=13 	,
    TextWithLineBreak	=14 	,
    SensitiveTextField	=15,
    // Members the callers use that had no line here. Bool, Int, Double and Decimal name the types above
    // (the callers check a boolean, an integer and a real under them); the rest each with a value of its own.
    Bool = YesNo,
    Color = 17,
    Count = 18,
    Decimal = Real,
    Directory_path = 20,
    DocumentUri = 21,
    Document_path = 22,
    Double = Real,
    DropDownList = 24,
    Email = 25,
    EncryptedString = 26,
    FlagEnum = 27,
    FlagEnumMultiple = 28,
    Int = Integer,
    Int64 = 30,
    Json_path = 31,
    MultiCheckDropDownList = 32,
    Number_Multiple_Selection = 33,
    Number_Set = 34,
    Password = 35,
    PasswordSign = 36,
    Path = 37,
    PathWithNoSpecialCharactersAllowed = 38,
    Path_etc = 39,
    Set = 40,
    SqlList = 41,
    String = 42,
    Tel = 43,
    Url = 44,
    WBFilter = 45,
    Wb_URI_to_directory = 46
		
}
