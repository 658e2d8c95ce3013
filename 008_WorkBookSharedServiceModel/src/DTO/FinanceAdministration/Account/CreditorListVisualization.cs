/*
 * Flat read shape for one row of an account list. It carries the account's master data: number,
 * name, address, contact, bank and public registration numbers, creditor and debtor pay terms,
 * VAT, pay modes and methods, reminder and invoicing settings, and audit fields. It also holds a
 * pay method description, a group title, and total and due remaining amounts. Alias attributes map
 * each property to a column name, many of them shortened with ArpAcc, Cr and Db prefixes. The type
 * has no methods; it only lets one row whose columns carry these names fill a single object.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class CreditorListVisualization
    {
        /// <summary>
        /// Column ArpAccId; AccountId further down is aliased to this same column.
        /// </summary>
        [Alias("ArpAccId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }
        /// <summary>
        /// A required int; the attribute names Core.Company's Id as the referenced key, and an
        /// unset value reads as 0 rather than null.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Column ArpAccType, kept as a plain int with no enum or reference attribute attached
        /// here.
        /// </summary>
        [Alias("ArpAccType")]
        public int AccountType { get; set; }
        /// <summary>
        /// GroupId (ArpGrpId) and AccountGroupId (ArpAccGrpId) read two different columns, and only
        /// AccountGroupId names AccountGroup as its target.
        /// </summary>
        [Alias("ArpGrpId")]
        public int? GroupId { get; set; }
        [Alias("ArpAccName")]
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        [Alias("MainTel")]
        public string MainTelephone { get; set; }
        [Alias("AccContact")]
        public string AccountContact { get; set; }
        [Alias("AccContactTel")]
        public string ContactPhoneNumber { get; set; }
        /// <summary>
        /// Column IsBlocked; being a non-nullable bool, it reads false when no value is set.
        /// </summary>
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }
        public int? CountryId { get; set; }
        public int? CountryStateId { get; set; }
        public int? CountryCountyId { get; set; }
        public int? LCID { get; set; }
        /// <summary>
        /// Creditor and debtor settings sit side by side: CrPayTermId and CrVatId here, DbPayTermId
        /// and DbVatId below. Each is nullable, so either side may be absent for an account.
        /// </summary>
        [Alias("CrPayTermId")]
        public int? CreditorPayTermId { get; set; }
        [Alias("CrVatId")]
        public int? CreditorVatId { get; set; }
        [Alias("CrAId")]
        public int? CreditorActivityId { get; set; }
        [Alias("ArpAccGrpId")]
        [ForeignKeyInformation(typeof(AccountGroup), "Id")]
        public int? AccountGroupId { get; set; }
        [Alias("BankRegNo")]
        public string BankRegistrationNumber { get; set; }
        [Alias("BankAccNo")]
        public string BankAccountNumber { get; set; }
        [Alias("DbPayTermId")]
        public int? DebtorPayTermId { get; set; }
        [Alias("DbVatId")]
        public int? DebtorVatId { get; set; }
        [Alias("OurNumAtAcc")]
        public string OurNumberAtAccount { get; set; }
        /// <summary>
        /// Column RemId; the attribute names Conversation.Reminder's Id as the referenced key.
        /// </summary>
        [Alias("RemId")]
        [ForeignKeyInformation(typeof(Conversation.Reminder), "Id")]
        public int? ReminderId { get; set; }
        [Alias("PublicRegNo")]
        public string PublicRegistrationNumber { get; set; }
        public string EAN { get; set; }
        [Alias("OurAccountNo")]
        public string OurAccountNumber { get; set; }
        /// <summary>
        /// ConvCode is read as a nullable int, not as text.
        /// </summary>
        [Alias("ConvCode")]
        public int? ConverterCode { get; set; }
        [Alias("CrIsEmployee")]
        public bool CreditorIsEmployee { get; set; }
        [Alias("SwiftNo")]
        public string SwiftNumber { get; set; }
        [Alias("IbanNo")]
        public string IbanNumber { get; set; }
        public string Telefax { get; set; }
        public string Email { get; set; }
        [Alias("DbPayModeId")]
        public int? DebtorPayModeId { get; set; }
        [Alias("CrPayModeId")]
        public int? CreditorPayModeId { get; set; }
        [Alias("CrPayMethodId")]
        public int? CreditorPayMethodId { get; set; }
        [Alias("CrPayCreditorNum")]
        public string CreditorPayCreditorNumber { get; set; }
        [Alias("CrOffAccId")]
        public int? CreditorOffAccountId { get; set; }
        [Alias("CrOffAccAuto")]
        public bool CreditorOffAccountAuto { get; set; }
        [Alias("PayCrNoteMethodId")]
        public int? PayCreditorNoteMethodId { get; set; }
        [Alias("wbeInfo")]
        public string WorkBookInfo { get; set; }
        [Alias("IsMiscAcc")]
        public bool IsMiscAccount { get; set; }
        public bool AllowCombinedPayment { get; set; }
        public int? TmpArpPayId { get; set; }
        public int? PayGroupId { get; set; }
        public bool PayPropDisabled { get; set; }
        public bool PayPropSkipAllIfCreditNote { get; set; }
        public bool PayPropSkipAllIfDebitAmount { get; set; }
        public bool PayPropOmitCreditNote { get; set; }
        public DateTime? LastExportDate { get; set; }
        [Alias("IsInternal")]
        public bool Internal { get; set; }
        public int? PrimerySupplyType { get; set; }
        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        public int? InvoiceDeliveryType { get; set; }
        public bool PrintStatement { get; set; }
        [Alias("HrsCostPrice")]
        public decimal? HoursCostPrice { get; set; }
        /// <summary>
        /// Only BankId carries a reference to Bank; BankRegistrationNumber and BankAccountNumber
        /// above are plain strings.
        /// </summary>
        [ForeignKeyInformation(typeof(Bank), "Id")]
        public int? BankId { get; set; }
        public bool UseReminderHandling { get; set; }
        [Alias("CrPayCodeDefinition")]
        public string CreditorPayCodeDefinition { get; set; }
        public int? PaymentCardIdentificationNumberSetup { get; set; }
        public int? SupplierResourceID { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
        public decimal? AccrualOfInterestYearPercent { get; set; }
        public decimal? ReminderChargeAmount { get; set; }
        public int? SalesTaxCodeId { get; set; }
        public bool CreditorAllowedZeroPricefactor { get; set; }
        public bool DeliveryDebtorOnly { get; set; }
        [Alias("PublicRegNoCheck")]
        public int? PublicRegistrationNumberCheck { get; set; }
        public string EInvoiceCustomDefined { get; set; }
        /// <summary>
        /// Column IsUsed is held as an int? rather than a bool, so any stored number passes through
        /// unchanged.
        /// </summary>
        [Alias("IsUsed")]
        public int? Used { get; set; }
        public int? AccrualMonthsDefault { get; set; }
        public string ExternalReference { get; set; }
        public string InvoicingEmail { get; set; }
        public decimal? CreditInsuranceAmount { get; set; }
        /// <summary>
        /// Unlike PublicRegistrationNumberCheck above, this one is non-nullable and reads 0 when
        /// unset.
        /// </summary>
        [Alias("PublicRegNoCheckType")]
        public int PublicRegistrationNumberCheckType { get; set; }
        public int ExpenseEntryVoucherCurrencyMethod { get; set; }
        /// <summary>
        /// Has no Alias, so the column is PayModeId. It is a required int, while DebtorPayModeId
        /// and CreditorPayModeId above are nullable.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.PayMode), "Id")]
        public int PayModeId { get; set; }
        /// <summary>
        /// Column PayMethodId; the attribute names PaymentTerm.PayMethod's Id as the referenced
        /// key, and MethodDescr is read just below it.
        /// </summary>
        [Alias("PayMethodId")]
        [PrimaryKey, AutoIncrement]
        [ForeignKeyInformation(typeof(PaymentTerm.PayMethod),"Id")]
        public int PayMethodId { get; set; }
        [Alias("MethodDescr")]
        public string MethodDescription { get; set; }
        /// <summary>
        /// Aliased to ArpAccId exactly like Id, so both properties name the same column.
        /// </summary>
        [Alias("ArpAccId")]
        [PrimaryKey, AutoIncrement]
        public int AccountId { get; set; }
        [Alias("ArpGrpTitle")]
        public string GroupTitle { get; set; }
        /// <summary>
        /// RemAmtTotal and RemAmtDue are nullable decimals, so a row with no amount gives null,
        /// which is distinct from a balance of 0.
        /// </summary>
        [Alias("RemAmtTotal")]
        public decimal? RemainingAmountTotal { get; set; }
        [Alias("RemAmtDue")]
        public decimal? RemainingAmountDue { get; set; }
    }
}
