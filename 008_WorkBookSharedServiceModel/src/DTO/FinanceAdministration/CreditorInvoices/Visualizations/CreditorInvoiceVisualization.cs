/*
 * Carries one flat row describing a creditor invoice voucher, aliased CreditorInvoiceVoucherList.
 * It includes the data source code, company and vendor, invoice number and dates, and net, VAT and
 * total amounts. It also covers journal and posting, bank and payment identifiers, payment hold
 * state, transaction and account links, cheque details, and the net amount's currency.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations
{
	[DatabaseTable(false)]
	[Alias("CreditorInvoiceVoucherList")]
	public class CreditorInvoiceVisualization
	{
		public int DataSource { get; set; }
		public int Id { get; set; }

		[ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
		public int CompanyId { get; set; }

		public string VoucherNumber { get; set; }
		public int VoucherType { get; set; }
		public int VoucherStatusId { get; set; }
		public int? VendorId { get; set; }
		public string InvoiceNumber { get; set; }
		public DateTime? InvoiceDate { get; set; }
		public DateTime? InvoiceDueDate { get; set; }
		/// <summary>
		/// The net, VAT and total amounts are nullable, so any sum or comparison must deal with
		/// missing values.
		/// </summary>
		public decimal? NetAmount { get; set; }
		public decimal? VATAmount { get; set; }
		public decimal? TotalAmount { get; set; }
		public int JournalNumber { get; set; }
		public DateTime? PostDate { get; set; }
		public string Comment { get; set; }
		public string PaymentIdentificationNumber { get; set; }
		public string BankRegistrationNumber { get; set; }
		public string BankAccountNumber { get; set; }
		public string SwiftNumber { get; set; }
		public string IBANNumber { get; set; }
		/// <summary>
		/// The hold flag is nullable. PaymentOnHoldUserId, PaymentOnHoldComment and
		/// PaymentOnHoldStatus add detail about the hold.
		/// </summary>
		public bool? PaymentOnHold { get; set; }
		public string VoucherFileName { get; set; }
		public int? PaymentOnHoldUserId { get; set; }
		public string PaymentOnHoldComment { get; set; }
		public int? TransactionId { get; set; }
		public int? TransactionAccountId { get; set; }
		public int? PaymentOnHoldStatus { get; set; }
		/// <summary>
		/// The cheque id, number and date are each nullable, so a voucher can carry no cheque at
		/// all.
		/// </summary>
		public int? ChequeId { get; set; }
		public string ChequeNumber { get; set; }
		public DateTime? ChequeDate { get; set; }
		public int? NetAmountCurrencyId { get; set; }
	}
}
