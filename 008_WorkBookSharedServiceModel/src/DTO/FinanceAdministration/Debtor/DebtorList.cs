/*
 * Maps debtor accounts, account transactions used for elimination, equalization cost rows and
 * activity logs to database columns through ServiceStack OrmLite attributes. [Alias] supplies the
 * short column or table names, and properties without one use their own names.
 * ForeignKeyInformation records the DTO type that an id refers to. The classes have no behavior
 * and share no state, so a column rename only means changing the matching alias.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    /// <summary>
    /// Links one debtor account to a job, keyed by the account id, with flags for blocked,
    /// delivery-only and primary.
    /// </summary>
    public class DebtorListJob
    {
        [Alias("ArpAccId")]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("ArpAccText")]
        public string Name { get; set; }

        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job))]
        public int JobId { get; set; }

        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        public bool DeliveryDebtorOnly { get; set; }

        public string EAN { get; set; }

        /// <summary>
        /// A nullable bool, so primary status has three states: true, false and unknown.
        /// </summary>
        [Alias("IsPrimary")]
        public bool? Primary { get; set; }
    }

    /// <summary>
    /// Full debtor record. Id is generated by the database, and the rest holds the name, address,
    /// contact, country and the optional links to payment term, pay mode, VAT and sales tax.
    /// </summary>
    public class DebtorList
    {
        [Alias("DebId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("DebNo")]
        public string DebtorNumber { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        [Alias("DebName")]
        public string Name { get; set; }

        [Alias("DebAtt")]
        public string Att { get; set; }

        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        public string Label { get; set; }
        [Alias("AdrL1")]
        public string AddressLine1 { get; set; }
        
        [Alias("AdrL2")]
        public string AddressLine2 { get; set; }

        [Alias("AdrL3")]
        public string AddressLine3 { get; set; }

        /// <summary>
        /// PostCity, Country and DebtorCountry are separate columns, and nothing here derives one
        /// from another.
        /// </summary>
        public string PostCity { get; set; }

        public string Country { get; set; }

        [Alias("DebCountry")]
        public string DebtorCountry { get; set; }

        public int? LCID { get; set; }

        [Alias("DebCompanyNo")]
        public string CompanyNumber { get; set; }

        [Alias("PayTermId")]
        public int? PaymentTermId { get; set; }

        public string EAN { get; set; }

        [Alias("CustRefAccountNo")]
        public string CustomerReferenceAccountNumber { get; set; }

        public string Sorting { get; set; }

        /// <summary>
        /// This is read from its own column. It is not built here from Name and a country code.
        /// </summary>
        [Alias("DebNameWithCountryCd")]
        public string NameWithCountryCode { get; set; }

        public string Email { get; set; }

        [Alias("AccContact")]
        public string AccountContact { get; set; }

        [Alias("MainTel")]
        public string MainTelephone { get; set; }

        public int? CountryCountyId { get; set; }

        public int? CountryStateId { get; set; }

        public int? SalesTaxCodeId { get; set; }

        [Alias("DbPayModeId")]
        public int? PaymodeId { get; set; }

        /// <summary>
        /// The column DeliveryDebtorOnly maps to DeliveryOnly here, while DebtorListJob maps the
        /// same column name to a property called DeliveryDebtorOnly.
        /// </summary>
        [Alias("DeliveryDebtorOnly")]
        public bool DeliveryOnly { get; set; }

        [Alias("DbVatId")]
        public int?  VATId { get; set; }
        public string InvoicingEmail { get; set; }
    }
    /// <summary>
    /// Row shape for the stored procedure named in the attribute. Each row is one account
    /// transaction, with its amounts, due date, payment details and remaining amounts.
    /// </summary>
    [DatabaseStoredProcedureOutput("ArpEqTmpList")]
    public class Elimination
    {
        /// <summary>
        /// Id is int? even though it is marked [PrimaryKey], so a row can come back without a
        /// transaction id.
        /// </summary>
        [Alias("ArpTransId")]
        [PrimaryKey]
        public int? Id { get; set; }

        [Alias("ArpAccId")]
        public int AccountId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        [Alias("RefType")]
        public int? ReferenceType { get; set; }

        [Alias("RefId")]
        public int? ReferenceId { get; set; }

        [Alias("TransDate")]
        public DateTime TransactionDate { get; set; }

        [Alias("VouchNo")]
        public string VouchNumber { get; set; }

        public DateTime DueDate { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// The original amount comes in two non-nullable forms: the Curr-aliased one and the plain
        /// one.
        /// </summary>
        [Alias("OrgAmtCurr")]
        public decimal OriginalAmountCurrency { get; set; }

        [Alias("OrgAmt")]
        public decimal OriginalAmount { get; set; }

        public DateTime? PostDate { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        [Alias("ArpTransType")]
        public int TransactionType { get; set; }

        [Alias("ExtDocNo")]
        public string DocumentNumber { get; set; }

        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.PayMode))]
        public int? PayModeId { get; set; }

        [ForeignKeyInformation(typeof(PayMethod))]
        public int? PayMethodId { get; set; }

        [Alias("PayCreditorNum")]
        public string PaymentCreditorNumber { get; set; }

        [Alias("PayIdentifyingNum")]
        public string PaymentIdentifyingNumber { get; set; }

        public string PaymentInfo { get; set; }

        [Alias("BankRegNo")]
        public string BankRegistrationNumber { get; set; }

        [Alias("BankAccNo")]
        public string BankAccountNumber { get; set; }

        [Alias("SwiftNo")]
        public string SwiftNumber { get; set; }

        [Alias("IbanNo")]
        public string IbanNumber { get; set; }

        public string PayText { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        /// <summary>
        /// Hold state uses four columns: a required bool, plus a comment, a status and a user that
        /// can each be absent.
        /// </summary>
        public bool PaymentOnHold { get; set; }
        
        public string PaymentOnHoldComment { get; set; }

        [Alias("PaymentOnHoldStat")]
        public int? PaymentOnHoldStatus { get; set; }

        public int? PaymentOnHoldUserId { get; set; }
        
        public int? JournalEntryId { get; set; }

        /// <summary>
        /// EqualizedCostId maps ArpEqCostId and is distinct from the separate CostId property
        /// below.
        /// </summary>
        [Alias("ArpEqCostId")]
        public int? EqualizedCostId { get; set; }

        public DateTime? EqualisedPer { get; set; }

        [Alias("DeliveryArpAccId")]
        public int? DeliveryAccountId { get; set; }

        /// <summary>
        /// Three remaining amounts: currency, plain and new. All are nullable, and none is computed
        /// from the others in this class.
        /// </summary>
        [Alias("RemAmtCurr")]
        public decimal? RemainingAmountCurrency { get; set; }

        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string AccountName { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("ArpTransTypeDescription")]
        public string TransactionTypeDescription { get; set; }

        [Alias("RemainingAmt")]
        public decimal? RemainingAmount { get; set; }

        [Alias("NewRemAmt")]
        public decimal? NewRemainingAmount { get; set; }

        public bool? InvalidExists { get; set; }

        public int? CostId { get; set; }

        public bool? RevertResidual { get; set; }
    }
    /// <summary>
    /// Each row ties an owner employee and a transaction to an optional residual cost code. Id,
    /// OwnerEmployeeId and TransactionId all carry [PrimaryKey], and Id is also generated by the
    /// database.
    /// </summary>
    [Alias("ArpEqCostTmp")]
    public class EqualizationCost
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("OwnerEmpId")]
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Employee))]
        public int OwnerEmployeeId { get; set; }

        [ForeignKeyInformation(typeof(ResidualCostCode))]
        public int? CostId { get; set; }

        [Alias("ArpTransID")]
        [PrimaryKey]
        [ForeignKeyInformation(typeof(AccountReceivableTransactions))]
        public int TransactionId { get; set; }

        /// <summary>
        /// Invalid and CostId share names with Elimination's InvalidExists and CostId, but nothing
        /// in these classes copies values between them.
        /// </summary>
        public bool Invalid { get; set; }

        public int? SessionID { get; set; }
    }
    /// <summary>
    /// The attribute names UpdateResourceId and UpdateDate as strings. Renaming either property
    /// without changing these strings breaks that match.
    /// </summary>
    [Alias("ArpActivityLog")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class ActivityLog
    {
        [Alias("RowId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The account id is typed as a FinancialPartner reference here, while the responsible and
        /// updating ids point at Employee and Resource.
        /// </summary>
        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner))]
        public int AccountId { get; set; }

        [Alias("RespEmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int? ResponsibleEmployeeId { get; set; }

        [Alias("ActDate")]
        public DateTime? ActivityDate { get; set; }

        [Alias("ActContact")]
        public string ActivityContact { get; set; }

        [Alias("ActSubject")]
        public string ActivitySubject { get; set; }

        [Alias("ActDescr")]
        public string ActivityDescription { get; set; }

        public bool Done { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource))]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        [Alias("IsAutoCreated")]
        public bool AutoCreated { get; set; }

        /// <summary>
        /// InvoiceId has no ForeignKeyInformation, unlike the other id columns in this class.
        /// </summary>
        public int? InvoiceId { get; set; }
    }
    /// <summary>
    /// Flattened view of an activity log entry. It adds the account name, account number and
    /// initials to the activity fields, and with no class alias it uses the class name as its table
    /// name.
    /// </summary>
    public class CommunicationVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int AccountId { get; set; }
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string Initials { get; set; }
        public DateTime? ActivityDate { get; set; }
        public string ActivityContact { get; set; }
        public string ActivitySubject { get; set; }
        public string ActivityDescription { get; set; }
        public bool Done { get; set; }
        public DateTime? UpdateDate { get; set; }
        [ForeignKeyInformation(typeof(Company))]
        public Int32 CompanyId { get; set; }
    }
}
