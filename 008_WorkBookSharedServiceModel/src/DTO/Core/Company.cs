/*
 * Describes one company and the many settings attached to it, as a data transfer object that the
 * ServiceStack data annotations map to a database table. The properties cover the company's
 * identity, its currency and financial year, its invoice, credit note and delivery numbering, its
 * quotes, its job closure checks, the journal types, finance sequences and accounts used for
 * postings, voucher intake and mileage. Many id properties carry a ForeignKeyInformation attribute
 * that names the DTO type and key column they refer to. The class holds data only: it has no
 * methods, keeps no shared state and needs no order of calls.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
#region Using

using System;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.Constants.Financial; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using System.Collections.Immutable;

#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    #region Interfaces


    #endregion

    #region Classes

    /// <summary>
    /// Alias makes the table name Comp rather than the class name. The UpdateResourceAndDate
    /// attribute names the UpdateResId and UpdateDate properties as plain strings, so renaming
    /// either property also means changing these arguments.
    /// </summary>
    [Alias("Comp")]
    [UpdateResourceAndDate("UpdateResId", "UpdateDate")]
    public class Company : ShouldSerializeFields
    {
        /// <summary>
        /// The company's key is also marked as pointing at Resource by its Id. Alias stores it in
        /// the CompID column, so queries written against the table must use that column name, not
        /// Id.
        /// </summary>
        [PrimaryKey]
        [Alias("CompID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int Id { get; set; }
        /// <summary>
        /// As with the key, the Alias attributes here and on Initials map the properties to the
        /// columns CompName and CompInitial.
        /// </summary>
        [Alias("CompName")]
        public string Name { get; set; }
        [Alias("CompInitial")]
        public string Initials { get; set; }
        /// <summary>
        /// This is a plain int, so a Company built without setting it carries 0 and not null,
        /// unlike most of the other references below.
        /// </summary>
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int ResponsibleEmployeeID { get; set; }
        public string AddressText { get; set; }
        public string EmailDomain { get; set; }
        public string PublicRegNo { get; set; }
        public string EAN { get; set; }
        public string EIN { get; set; }
        public string ExternalReferenceNumber { get; set; }
        public string ExternalReferenceCode { get; set; }
        public int? DefaultJobActivityID { get; set; }
        /// <summary>
        /// CurrencyID is also a non-nullable int and defaults to 0 when unset. It points at
        /// CurrencyDTO, while CurrencyTableID further down points at CurrencyTable, a separate
        /// type.
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyID { get; set; }
        /// <summary>
        /// The last day of the company's financial year (045's finance reports 570 and 572 check the year ending by it).
        /// </summary>
        public DateTime? LastDayInFinancialYear { get; set; }
        /// <summary>
        /// The language (LCID) of the company's calendar, which reports 570 and 572 pass on with the account sums.
        /// </summary>
        public int? LCIDcalendar { get; set; }
        /// <summary>
        /// These two caps are nullable decimals, so null (no value stored) is kept apart from 0.
        /// The spelling of ManualCLoseJob is part of the property name and, with no Alias, of the
        /// column name too.
        /// </summary>
        public Decimal? ManualCLoseJobMaxExternalCost { get; set; }
        public Decimal? ManualCLoseJobMaxInternalCost { get; set; }
        /// <summary>
        /// Int16 limits this day count to at most 32767. Being non-nullable, an unset value reads
        /// as 0.
        /// </summary>
        public Int16 TimeregAllowEditAfterXDays { get; set; }
        /// <summary>
        /// JobNumberBegin and JobNumberEnd are both nullable, so either end of the range can be
        /// left open by storing null.
        /// </summary>
        public Int32? JobNumberBegin { get; set; }
        public Int32? JobNumberEnd { get; set; }
        /// <summary>
        /// The column is named IsActive while the property is Active; the Alias keeps the two
        /// linked.
        /// </summary>
        [Alias("IsActive")]
        public Boolean Active { get; set; }
        public Boolean AllowEditDebtorLabelOnInvoice { get; set; }
        public Boolean CloseJobOnFinalInvoice { get; set; }
        public Boolean CloseJobOnCreditNote { get; set; }
        /// <summary>
        /// These nullable Int16 day counts for invoice dates keep null apart from 0, since 0 is a
        /// stored value in its own right.
        /// </summary>
        public Int16? InvoiceDateMaxDaysForward { get; set; }
        public Int16? InvoiceDateMaxDaysBackward { get; set; }
        /// <summary>
        /// InvoiceNumberBegin and InvoiceNumberEnd are nullable ints, so either may be null.
        /// </summary>
        public Int32? InvoiceNumberBegin { get; set; }
        public Int32? InvoiceNumberEnd { get; set; }
        public Int32? InvoiceReportGraphicsId { get; set; }
        public Boolean AllowZeroInvoice { get; set; }
        public Boolean InvoiceAllowEditTimeSale { get; set; }
        public Boolean InvoiceAllowEditExtExpFactor { get; set; }
        /// <summary>
        /// InvoiceTypeCreditPayTermId and PayTermId both point at PaymentTerms, so the two can hold
        /// different terms.
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentTerms), "Id")]
        public Int32? InvoiceTypeCreditPayTermId { get; set; }
        public Decimal? InvoiceApprovalMaxCostWriteDown { get; set; }
        public Decimal? InvoiceApprovalMaxCostWriteUp { get; set; }
        public String DebtorInvoiceDraftArchiveUNC { get; set; }
        public String DebtorInvoiceFinalArchiveUNC { get; set; }
        public Int32? InvoiceCustAccountableApprType { get; set; }
        public Int32? PurchaseOrderGraphicsId { get; set; }
        public Int32? AdministrationFeeMaterialID { get; set; }
        public Int32? AdministrationFeeMaterialType { get; set; }
        [ForeignKeyInformation(typeof(CurrencyTable), "Id")]
        public Int32? CurrencyTableID { get; set; }
        public Int32? FinanceAccountID { get; set; }
        [ForeignKeyInformation(typeof(PaymentTerms), "Id")]
        public Int32? PayTermId { get; set; }
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public Int32? ActVatId { get; set; }
        /// <summary>
        /// ArpJournalTypeID, WbeJournHdrId, CreditorPaymentJournalTypeID and the JournalTypeID
        /// series below all point at FinanceJournalHeader, each one a separate nullable choice.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? ArpJournalTypeID { get; set; }
        public String FtpHostAddress { get; set; }
        public String FtpHostUserID { get; set; }
        public String FtpHostPW { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? WbeJournHdrId { get; set; }
        public Boolean ModuleProjectIsActive { get; set; }
        public Boolean ModuleFinanceIsActive { get; set; }
        public Int32? ICDepId { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? CreditorPaymentJournalTypeID { get; set; }
        public Int32? PayCrNoteMethodId { get; set; }
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
        public Int32? DebtorStandardArpVatId { get; set; }
        [ForeignKeyInformation(typeof(PayMode), "Id")]
        public Int32? DebtorStandardPaymodeId { get; set; }
        /// <summary>
        /// For wbEnum, the attribute names the HeaderId column, an empty string and a number. Each
        /// number here is passed as given and is not interpreted in this class.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 380)]
        public int? FinanceIntegrationPostSummation { get; set; }
        public Int32? DepartmentId { get; set; }
        /// <summary>
        /// FinanceSequenceIDJobClosures and the later FinanceSequenceID properties carrying this
        /// attribute point at FinanceSequence, one nullable id per kind of posting.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDJobClosures { get; set; }
        /// <summary>
        /// This run of JournalTypeID properties covers vouchers, time, materials, adjustments,
        /// invoices, intercompany, job and period closures, bank reconciliation, interest notes,
        /// cross-company vouchers and fixed assets. Each one names a FinanceJournalHeader.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDTime { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDMaterials { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDAdjustments { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDInvoices { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDInterCompany { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDJobClosures { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDPeriodClosures { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDBankReconciliation { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDInterestNotes { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDCrossCompanyVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public Int32? JournalTypeIDFixedAssets { get; set; }
        public Boolean AllowProjectPostingOnManualAccounts { get; set; }
        /// <summary>
        /// EquityAccountID and OperatingAccountID point at FinanceAccount.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32? EquityAccountID { get; set; }
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32? OperatingAccountID { get; set; }
        public Decimal? ReguUpManualNonJobResp { get; set; }
        public Decimal? ReguDownManualNonJobResp { get; set; }
        public string AccountNumberMaskFinance { get; set; }
        public string AccountNumberMaskAR { get; set; }
        public string AccountNumberMaskAP { get; set; }
        /// <summary>
        /// The BookJobClosureChk properties for time, material and vouchers each point at wbEnum
        /// with their own number, so each check draws on its own list.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 420)]
        public Int32? BookJobClosureChkTimereg { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 421)]
        public Int32? BookJobClosureChkMatreg { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 422)]
        public Int32? BookJobClosureChkVouch { get; set; }
        /// <summary>
        /// The column name is spelled BookJobClosureSalesInvices, as the Alias gives it. A rename
        /// of the property has to keep this Alias or the mapping to the stored column is lost.
        /// </summary>
        [Alias("BookJobClosureSalesInvices")]
        public Int32? BookJobClosureSalesInvoices { get; set; }
        public Int32? QuoteReportGraphicsId { get; set; }
        public Boolean QuoteAllowChangeTimeSale { get; set; }
        public Boolean QuoteAllowChangeExtExpFactor { get; set; }
        public Decimal? QuoteMaxUpwardsAdjustment { get; set; }
        public Decimal? QuoteMaxDownwardsAdjustment { get; set; }
        public Decimal? QuoteMaxContributionRatio { get; set; }
        public Decimal? QuoteMinContributionRatio { get; set; }
        public String QuoteTitle { get; set; }
        public String QuoteIntroduction { get; set; }
        public String QuoteComment { get; set; }
        public Boolean QuoteBlockIfDeviation { get; set; }
        /// <summary>
        /// Like the job closure checks, this setting points at wbEnum with its own number.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 440)]
        public Int32? QuoteCustAccountableApprType { get; set; }
        /// <summary>
        /// Despite the word Method in its name, this is a nullable id that points at
        /// PostSpecification.
        /// </summary>
        [ForeignKeyInformation(typeof(PostSpecification), "Id")]
        public Int32? PartialInvoicePostingMethod { get; set; }
        public Boolean AllowInterCompanyTimeEntryDefault { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDMoveJobVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDDisbursementVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDMileageVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDSubsistenceAllowanceVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDInterestNotes { get; set; }
        public DateTime? FlexStartDate { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDInterCompanyVouchers { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDInterCompanyCreditorInvoices { get; set; }
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public Int32? FinanceSequenceIDInterCompanyExpenseEntryVouchers { get; set; }
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public Int32? ActivityVATIDFinance { get; set; }
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32? InterimAccountIdCreditor { get; set; }
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32? InterimAccountIdDebtor { get; set; }
        public Boolean InterCompanySettlementEnableDefault { get; set; }
        /// <summary>
        /// The four CreateNewCopySettings ids point at Employee, Customer and, for both debtor and
        /// creditor, FinancialPartner.
        /// </summary>
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public Int32? CreateNewCopySettingsEmployeeId { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public Int32? CreateNewCopySettingsCustomerId { get; set; }
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public Int32? CreateNewCopySettingsDebtorId { get; set; }
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public Int32? CreateNewCopySettingsCreditorId { get; set; }
        /// <summary>
        /// VendInvQuickRegAccId1 and VendInvQuickRegAccId2 are two separate FinanceAccount
        /// references, both nullable.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32? VendInvQuickRegAccId1 { get; set; }
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32? VendInvQuickRegAccId2 { get; set; }
        public String VouchRegFolderPath { get; set; }
        /// <summary>
        /// StorageProvider is written with its namespace path inside DTO, which picks out the
        /// DocumentsStorage type this id points at.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), "Id")]
        public Int32? VoucherFileArchivePathStorageProviderId { get; set; }
        public String VoucherFileArchivePath { get; set; }
        public String VoucherFileArchiveUNC { get; set; }
        public Boolean VouchToolEnabled { get; set; }
        public String VouchToolFolderPath { get; set; }
        public Boolean VouchToolSplitFiles { get; set; }
        public String VouchErrorMail { get; set; }
        /// <summary>
        /// VouchMailServerType and VouchMailServerType2 carry the same attribute arguments, so both
        /// draw their values from the same wbEnum list. The properties ending in 2 repeat the first
        /// folder and mail set.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 493)]
        public Int32? VouchMailServerType { get; set; }
        public String VouchMailServerName { get; set; }
        public String VouchMailAccount { get; set; }
        public String VouchMailPassword { get; set; }
        public String VouchToolFolderPath2 { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 493)]
        public Int32? VouchMailServerType2 { get; set; }
        public String VouchMailServerName2 { get; set; }
        public String VouchMailAccount2 { get; set; }
        public String VouchMailPassword2 { get; set; }
        /// <summary>
        /// UpdateResId is one of the two property names given as strings to the class's
        /// UpdateResourceAndDate attribute, and it points at Resource.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public Int32? UpdateResId { get; set; }
        /// <summary>
        /// UpdateDate is the second property named in the class attribute, so its name must stay in
        /// step with that string.
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public Int32? UpdateType { get; set; }
        public Int32? JobPriceDefaultReportLayoutId { get; set; }
        public Int32? JobRequisitionDefaultReportLayoutId { get; set; }
        public decimal? MileageCost { get; set; }
        public decimal? MileageSale { get; set; }
        public int? MileageActivityId { get; set; }
        public string MileageDescription { get; set; }
        public string MileageDistanceUnit { get; set; }
        public int? MileageExpenditureAccountID { get; set; }
        public int? MileageEqualisationAccountID { get; set; }
        /// <summary>
        /// WeekendType and WeekStart are non-nullable wbEnum references, so an unset value reads as
        /// 0.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 637)]
        public int WeekendType { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 545)]
        public int WeekStart { get; set; }
        [ForeignKeyInformation(typeof(JobFolderSetup), "Id")]
        public int? DefaultJobFolderId { get; set; }
        /// <summary>
        /// The invoice prefix, suffix, minimum digit count and reset interval are all optional.
        /// </summary>
        public string InvoiceNumberPrefix { get; set; }
        public string InvoiceNumberSuffix { get; set; }
        public bool? PostInvoicesOnSalesDate { get; set; }
        /// <summary>
        /// Both of these are nullable ints, so null keeps "not set" apart from a stored 0.
        /// </summary>
        public int? InvoiceNumberMinimumDigits { get; set; }
        public int? InvoiceNumberResetInterval { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 654)]
        public int? CompanyType { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 664)]
        public int? SalesTaxMethodID { get; set; }
        public string ExpenseEntryReceiptFilePath { get; set; }
        /// <summary>
        /// Although its name ends in AccId, this id points at FinancialPartner, not FinanceAccount,
        /// just as PurchaseOrderArpAccId does.
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int? EmployeeCreditorTemplateArpAccId { get; set; }
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? DebtorIntrestAccId { get; set; }
        [ForeignKeyInformation(typeof(CountryDTO), "Id")]
        public int? CountryId { get; set; }
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int? PurchaseOrderArpAccId { get; set; }
        public string AccountNumberMaskEmployeeCreditor { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 741)]
        public int? BookJobClosureChkMileage { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 742)]
        public int? BookJobClosureChkExpense { get; set; }
        public string VoucherHotFolderFilePath { get; set; }
        public int? InvoiceNumberStart { get; set; }
        /// <summary>
        /// HolidayCalendarId is non-nullable and points at HolidayCalendarHeader, so a company
        /// built without it carries 0.
        /// </summary>
        [ForeignKeyInformation(typeof(HolidayCalendarHeader), "Id")]
        public int HolidayCalendarId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? AccountingOperationsResponsibleId { get; set; }
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? InterimAccountIdPrivateWithdrawals { get; set; }
        /// <summary>
        /// WorkDayAverageMethod is also non-nullable, so it reads as 0 when it is not set.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 602)]
        public int WorkDayAverageMethod { get; set; }
        public int? UnrealizedCurrencyGainsAccId { get; set; }
        public int? UnrealizedCurrencyLossesAccId { get; set; }
        /// <summary>
        /// The currency revaluation settings group a journal type, a sequence and debit and credit
        /// balance accounts. The gains and losses account ids above them are plain nullable ints.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public int? JournalTypeIDCurrencyRevaluations { get; set; }
        public int? FinanceSequenceIDCurrencyRevaluations { get; set; }
        public int? CurrencyRevaluationBalanceAccIdDebit { get; set; }
        public int? CurrencyRevaluationBalanceAccIdCredit { get; set; }
        public int? SalesInvoiceAccrualBalanceAccId { get; set; }
        public int? SalesInvoiceAccrualOperationAccId { get; set; }
        public int? DefaultAccrualAccountId { get; set; }
        /// <summary>
        /// Credit invoices have their own prefix, suffix, minimum digits and reset interval,
        /// separate from the invoice settings further up.
        /// </summary>
        public string CreditInvoiceNumberPrefix { get; set; }
        public string CreditInvoiceNumberSuffix { get; set; }
        public int? CreditInvoiceNumberMinimumDigits { get; set; }
        public int? CreditInvoiceNumberResetInterval { get; set; }
        /// <summary>
        /// Delivery invoices have their own set of the same four settings.
        /// </summary>
        public string DeliveryInvoiceNumberPrefix { get; set; }
        public string DeliveryInvoiceNumberSuffix { get; set; }
        public int? DeliveryInvoiceNumberMinimumDigits { get; set; }
        public int? DeliveryInvoiceNumberResetInterval { get; set; }
        /// <summary>
        /// CreditInvoiceNumberBegin and CreditInvoiceNumberEnd are nullable ints, like
        /// InvoiceNumberBegin and InvoiceNumberEnd.
        /// </summary>
        public int? CreditInvoiceNumberBegin { get; set; }
        public int? CreditInvoiceNumberEnd { get; set; }
        /// <summary>
        /// DeliveryInvoiceNumberBegin and DeliveryInvoiceNumberEnd are declared as strings, not
        /// ints, so code that compares or steps them cannot treat them as numbers directly.
        /// </summary>
        public string DeliveryInvoiceNumberBegin { get; set; }
        public string DeliveryInvoiceNumberEnd { get; set; }
        public bool CopyPrintSettingsNewPrice { get; set; }
        /// <summary>
        /// The Alias maps this long property name to the shorter
        /// CrossCompanyExpenseEntryPlaceholderArpVatId column. Renaming the property leaves the
        /// column unchanged as long as the Alias stays.
        /// </summary>
        [Alias("CrossCompanyExpenseEntryPlaceholderArpVatId")]
        public int? CrossCompanyExpenseEntryPlaceholderAccountReceivablePayableVatId { get; set; }
        public int? CrossCompanyExpenseEntryPlaceholderSalesTaxId { get; set; }
        /// <summary>
        /// As a non-nullable bool this setting is false unless it is set.
        /// </summary>
        public bool MaterialCalculationAllowChangeSaleHours { get; set; }
    }
    #endregion

    #region Enums


    #endregion

}
