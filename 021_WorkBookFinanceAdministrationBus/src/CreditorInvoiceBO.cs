/*
 * Maps a creditor invoice header as a ServiceStack data model. It has an auto-increment key,
 * foreign-key annotations linking company, vendor, currency, payment mode and method, resources,
 * employees and source documents, and enum-backed type and status codes. Net, VAT and total
 * amounts appear twice, once in the invoice currency and once without it. Separate field groups
 * hold the approval and payment holds, two sets of creation and update audit data, cross-company
 * origin, and the cancellation and credit-note flags.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.FinanceAdministration.BusinessModel;

/// <summary>
/// IIdentifier is met through Id below, and no member here checks its value when it is set.
/// </summary>
public class CreditorInvoiceBO : IIdentifier
{
	/// <summary>
	/// ServiceStack's PrimaryKey and AutoIncrement mark Id as the table key whose value the
	/// database generates on insert.
	/// </summary>
	[PrimaryKey]
	[AutoIncrement]
	public int Id { get; set; }

	/// <summary>
	/// Each ForeignKeyInformation names the referenced type and its key member. Plain references
	/// pass 0 as the last argument, while the wbEnum ones pass a wbEnum constant and key on
	/// HeaderId instead.
	/// </summary>
	[ForeignKeyInformation(typeof(Company), "Id", "", 0)]
	public int CompanyId { get; set; }

	public string VoucherNumber { get; set; }

	[ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", wbEnum.VoucherType)]
	public int VoucherType { get; set; }

	[ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", wbEnum.VoucherStatus)]
	public int VoucherStatusId { get; set; }

	[ForeignKeyInformation(typeof(FinancialPartner), "Id", "", 0)]
	public int? VendorId { get; set; }

	public string InvoiceNumber { get; set; }

	public DateTime? InvoiceDate { get; set; }

	public DateTime? InvoiceDueDate { get; set; }

	[ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
	public int? CurrencyId { get; set; }

	public DateTime? CurrencyDate { get; set; }

	public decimal? CurrencyFactor { get; set; }

	public bool CurrencyFactorManuallyEdited { get; set; }

	/// <summary>
	/// Net, VAT and total are each kept twice, in the Currency amount fields and in the plain
	/// Amount fields. All are nullable and independent, and nothing here derives one from another.
	/// </summary>
	public decimal? NetCurrencyAmount { get; set; }

	public decimal? VATCurrencyAmount { get; set; }

	public decimal? TotalCurrencyAmount { get; set; }

	/// <summary>
	/// This is its own field, so it keeps its value when TotalCurrencyAmount is changed.
	/// </summary>
	public decimal? OriginalTotalCurrencyAmount { get; set; }

	public decimal? NetAmount { get; set; }

	public decimal? VATAmount { get; set; }

	public decimal? TotalAmount { get; set; }

	/// <summary>
	/// JournalNumber and PostDate are non-nullable, so an unset instance carries 0 and
	/// DateTime.MinValue.
	/// </summary>
	public int JournalNumber { get; set; }

	public DateTime PostDate { get; set; }

	public string Comment { get; set; }

	public decimal? VATPercentage { get; set; }

	public string PaymentInfo { get; set; }

	/// <summary>
	/// Points at a CreditorInvoiceDetailMove row, not at another invoice.
	/// </summary>
	[ForeignKeyInformation(typeof(CreditorInvoiceDetailMove), "Id", "", 0)]
	[Description("The Id of the moved row")]
	public int? VendorInvoiceDetailMovedId { get; set; }

	/// <summary>
	/// Keyed on PaymentModeCreditorCompany's PaymentModeId member rather than its Id, unlike the
	/// other references.
	/// </summary>
	[ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId", "", 0)]
	public int? PaymentModeId { get; set; }

	[ForeignKeyInformation(typeof(PayMethod), "Id", "", 0)]
	public int? PaymentMethodId { get; set; }

	public string CreditorPaymentNumber { get; set; }

	public string PaymentIdentificationNumber { get; set; }

	public string BankRegistrationNumber { get; set; }

	public string BankAccountNumber { get; set; }

	public string SwiftNumber { get; set; }

	public string IBANNumber { get; set; }

	/// <summary>
	/// The approval hold is a non-null flag plus an optional resource, date and comment, and the
	/// flag does not depend on those three being set.
	/// </summary>
	public bool ApprovalOnHold { get; set; }

	[ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
	public int? ApprovalOnHoldResourceId { get; set; }

	public DateTime? ApprovalOnHoldDate { get; set; }

	public string ApprovalOnHoldComment { get; set; }

	/// <summary>
	/// The payment hold mirrors the approval hold group but adds a nullable status from the
	/// PayStatus enum group and records a Resource through PaymentOnHoldUserId.
	/// </summary>
	public bool PaymentOnHold { get; set; }

	/// <summary>
	/// See enum 14.
	/// </summary>
	[ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", wbEnum.PayStatus)]
	[Description("See enum 14.")]
	public int? PaymentOnHoldStatus { get; set; }

	public DateTime? PaymentOnHoldDate { get; set; }

	public string PaymentOnHoldComment { get; set; }

	[ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
	public int? PaymentOnHoldUserId { get; set; }

	public bool ExportVAT { get; set; }

	/// <summary>
	/// Two audit sets exist side by side: Add and Modified refer to Employee, while Create and
	/// Update refer to Resource, and each has its own date.
	/// </summary>
	[ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
	public int? AddEmployeeId { get; set; }

	public DateTime? AddDate { get; set; }

	[ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
	public int? ModifiedEmployeeId { get; set; }

	public DateTime? ModificationDate { get; set; }

	[ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
	public int? CreateResourceId { get; set; }

	[ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
	public int? UpdateResourceId { get; set; }

	public DateTime? UpdateDate { get; set; }

	[ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", wbEnum.VoucherUpdateType)]
	public int? UpdateType { get; set; }

	/// <summary>
	/// Three optional links, to a subsistence allowance, a purchase order or an expense entry, are
	/// all nullable and independent of one another.
	/// </summary>
	[ForeignKeyInformation(typeof(JobSubsistenceAllowance), "Id", "", 0)]
	public int? ReferenceSubsistenceAllowanceId { get; set; }

	[ForeignKeyInformation(typeof(PurchaseOrder), "Id", "", 0)]
	public int? ReferencePurchaseOrderId { get; set; }

	public string VoucherFileName { get; set; }

	[ForeignKeyInformation(typeof(ExpenseEntry), "Id", "", 0)]
	public int? ReferenceExpenseEntryId { get; set; }

	/// <summary>
	/// CrossCompany comes with a second company id and voucher number. CompanyIdOrigin has no
	/// foreign-key annotation, unlike CompanyId.
	/// </summary>
	public bool CrossCompany { get; set; }

	public int? CompanyIdOrigin { get; set; }

	public string VoucherNumberOrigin { get; set; }

	/// <summary>
	/// Cancelled and IsCreditNote are non-null flags that default to false.
	/// </summary>
	public bool Cancelled { get; set; }

	public bool IsCreditNote { get; set; }

	public DateTime? FileUpdatedDate { get; set; }

	public string ImportedFromSystem { get; set; }
}
