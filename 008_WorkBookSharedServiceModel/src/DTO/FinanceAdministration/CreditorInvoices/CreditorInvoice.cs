/*
 * Maps one creditor invoice row to the VendInv table through ServiceStack OrmLite attributes, and
 * Alias gives most properties short column names. The unique composite index makes CompanyId plus
 * VoucherNumber one key, so a voucher number may repeat across companies but not within one
 * company. The class holds only data that callers set: amounts, currency, payment details, hold
 * flags, audit fields and links to related records. Nothing here derives one of these from
 * another. The only computed member, FileUpdatedDateTicks, is marked Ignore, so it has no column.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Canteens; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices
{
    [Alias("VendInv")]
    [CompositeIndex(true, "CompanyId", "VoucherNumber")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class CreditorInvoice : ShouldSerializeFields, IExternalKey
    {

        /// <summary>
        /// The database generates Id on insert, so a new instance that has not been saved holds the
        /// int default 0.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// CompanyId is not nullable, so an unset value is 0, and together with VoucherNumber it
        /// falls under the class-level unique index.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// VoucherType, VoucherStatusId, PaymentOnHoldStatus and UpdateType all carry
        /// ForeignKeyInformation on wbEnum by HeaderId and differ only in the number passed last.
        /// </summary>
        [Alias("VouchType")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 23)]
        public int VoucherType { get; set; }

        [Alias("VouchStat")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 206)]
        public int VoucherStatusId { get; set; }

        [Alias("VendId")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int? VendorId { get; set; }

        [Alias("InvNo")]
        public string InvoiceNumber { get; set; }

        [Alias("InvDate")]
        public DateTime? InvoiceDate { get; set; }

        [Alias("InvDueDate")]
        public DateTime? InvoiceDueDate { get; set; }

        /// <summary>
        /// CurrencyId, CurrencyDate and CurrencyFactor describe the invoice currency. Nothing in
        /// this class applies CurrencyFactor, so the currency amounts and the plain amounts are
        /// stored exactly as given.
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int? CurrencyId { get; set; }

        public DateTime? CurrencyDate { get; set; }

        public decimal? CurrencyFactor { get; set; }

        /// <summary>
        /// This is a plain flag kept beside CurrencyFactor, and changing the factor does not change
        /// it here.
        /// </summary>
        public bool CurrencyFactorManuallyEdited { get; set; }

        /// <summary>
        /// Net, VAT and total amounts come in pairs: the CurrencyAmount ones use columns ending in
        /// Curr and the plain ones use the short Amt columns. No property checks that net plus VAT
        /// equals total.
        /// </summary>
        [Alias("AmtNetCurr")]
        public decimal? NetCurrencyAmount { get; set; }

        [Alias("AmtVatCurr")]
        public decimal? VATCurrencyAmount { get; set; }

        [Alias("AmtTotCurr")]
        public decimal? TotalCurrencyAmount { get; set; }

        /// <summary>
        /// OriginalTotalCurrencyAmount has its own column, separate from TotalCurrencyAmount, so a
        /// later change to the total does not overwrite it.
        /// </summary>
        [Alias("AmtTotCurrOrg")]
        public decimal? OriginalTotalCurrencyAmount { get; set; }

        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }

        [Alias("AmtVat")]
        public decimal? VATAmount { get; set; }

        [Alias("AmtTot")]
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// JournalNumber and PostDate are not nullable, so an unset journal number is 0 and an
        /// unset post date is DateTime.MinValue. The database receives these as real values, not
        /// null.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        [Alias("Postdate")]
        public DateTime PostDate { get; set; }

        public string Comment { get; set; }

        [Alias("VatPct")]
        public decimal? VATPercentage { get; set; }

        [Alias("PayInfo")]
        public string PaymentInfo { get; set; }

        [Alias("VendInvDtlMoveDtl_RowId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceDetailMove), "Id")]
        [DescriptionAttribute("The Id of the moved row")]
        public int? VendorInvoiceDetailMovedId { get; set; }

        /// <summary>
        /// PaymentModeId links to PaymentModeCreditorCompany by that type's PaymentModeId, while
        /// PaymentMethodId links to PayMethod by Id.
        /// </summary>
        [Alias("PayModeId")]
        [ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId")]
        public int? PaymentModeId { get; set; }

        [Alias("PayMethodId")]
        [ForeignKeyInformation(typeof(PayMethod), "Id")]
        public int? PaymentMethodId { get; set; }

        /// <summary>
        /// Payment and bank identifiers are free strings with no format check here, so leading
        /// zeros and spacing stay as entered.
        /// </summary>
        [Alias("PayCreditorNum")]
        public string CreditorPaymentNumber { get; set; }

        [Alias("PayIdentifyingNum")]
        public string PaymentIdentificationNumber { get; set; }

        [Alias("BankRegNo")]
        public string BankRegistrationNumber { get; set; }

        [Alias("BankAccNo")]
        public string BankAccountNumber { get; set; }

        [Alias("SwiftNo")]
        public string SwiftNumber { get; set; }

        [Alias("IbanNo")]
        public string IBANNumber { get; set; }

        /// <summary>
        /// The approval hold is a flag plus who, when and why. This class does not clear
        /// ApprovalOnHoldResourceId, ApprovalOnHoldDate or ApprovalOnHoldComment when the flag
        /// becomes false.
        /// </summary>
        public bool ApprovalOnHold { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApprovalOnHoldResourceId { get; set; }

        public DateTime? ApprovalOnHoldDate { get; set; }

        public string ApprovalOnHoldComment { get; set; }

        /// <summary>
        /// The payment hold follows the same pattern as the approval hold, but it records its user
        /// in PaymentOnHoldUserId and adds a status linked to wbEnum.
        /// </summary>
        public bool PaymentOnHold { get; set; }

        [Alias("PaymentOnHoldStat")]
        /// <summary>
        /// See enum 14.
        /// </summary>
        [DescriptionAttribute("See enum 14.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 14)]
        public int? PaymentOnHoldStatus { get; set; }

        public DateTime? PaymentOnHoldDate { get; set; }

        public string PaymentOnHoldComment { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? PaymentOnHoldUserId { get; set; }

        public bool ExportVAT { get; set; }
        /// <summary>
        /// Two audit sets sit side by side: AddEmployeeId and ModifiedEmployeeId link to Employee,
        /// while CreateResourceId and UpdateResourceId link to Resource. UpdateResourceId and
        /// UpdateDate are the pair named in the class's UpdateResourceAndDate attribute.
        /// </summary>
        [Alias("AddEmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int? AddEmployeeId { get; set; }
        public DateTime? AddDate { get; set; }
        [Alias("ModEmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int? ModifiedEmployeeId { get; set; }
        [Alias("ModDate")]
        public DateTime? ModificationDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? CreateResourceId { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// The three reference links are separate nullable ids to a subsistence allowance, a
        /// purchase order and an expense entry. Their column names differ from their property
        /// names, so renaming a property must keep its Alias.
        /// </summary>
        [Alias("ReferenceSubsistenceId")]
        [ForeignKeyInformation(typeof(JobSubsistenceAllowance), "Id")]
        public int? ReferenceSubsistenceAllowanceId { get; set; }
        [Alias("ReferenceReqId")]
        [ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
        public int? ReferencePurchaseOrderId { get; set; }
        public string VoucherFileName { get; set; }

        [Alias("ExpenseEntryId")]
        [ForeignKeyInformation(typeof(ExpenseEntry), "Id")]
        public int? ReferenceExpenseEntryId { get; set; }

        /// <summary>
        /// CrossCompany, CompanyIdOrigin and VoucherNumberOrigin are stored independently, and
        /// CompanyIdOrigin has no foreign key information, unlike CompanyId.
        /// </summary>
        [Alias("IsCrossCompany")]
        public bool CrossCompany { get; set; }

        [Alias("CompIdOrigin")]
        public int? CompanyIdOrigin { get; set; }

        [Alias("VouchNoOrigin")]
        public string VoucherNumberOrigin { get; set; }

        public bool Cancelled { get; set; }

        public bool IsCreditNote { get; set; }

        public DateTime? FileUpdatedDate { get; set; }
        /// <summary>
        /// FileUpdatedDateTicks is not a column and returns the ticks of FileUpdatedDate as digits:
        /// Ticks of 638000000000000000 gives "638000000000000000". A null date gives an empty
        /// string, because string.Format writes a null argument as nothing.
        /// </summary>
        [Ignore]
        public string FileUpdatedDateTicks => string.Format("{0}", FileUpdatedDate?.Ticks);

        public string ImportedFromSystem { get; set; }
    }
}
