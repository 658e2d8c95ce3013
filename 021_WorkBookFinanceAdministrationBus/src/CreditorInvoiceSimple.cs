/*
 * Holds the header fields of a creditor invoice used as the Invoice of a CreditorInvoiceLine, and
 * can announce itself through a notifier.
 */
using System;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.FinanceAdministration.BusinessModel
{
	public class CreditorInvoiceSimple
	{
		public int Id { get; set; }
		public int CompanyId { get; set; }

		/// <summary>
		/// The setter goes through CreateWithoutResult, so null or more than 50 characters throws
		/// ArgumentException. The getter converts back through the implicit string operator, which
		/// returns null while nothing has been set.
		/// </summary>
		public string VoucherNumber
		{
			get => InvoiceVoucherNumber;
			set => InvoiceVoucherNumber = CreditorInvoiceVoucherNumber.CreateWithoutResult(value);
		}

		public CreditorInvoiceVoucherNumber InvoiceVoucherNumber { get; private set; }
		public int VoucherType { get; set; }
		public int VoucherStatusId { get; set; }
		public int? VendorId { get; set; }
		public string InvoiceNumber { get; set; }
		public DateTime? InvoiceDate { get; set; }
		public int? CurrencyId { get; set; }
		public DateTime? CurrencyDate { get; set; }
		public decimal? CurrencyFactor { get; set; }
		public int JournalNumber { get; set; }
		public DateTime PostDate { get; set; }
		public bool ExportVAT { get; set; }
		public string VoucherFileName { get; set; }
		public bool Cancelled { get; set; }
		public bool IsCreditNote { get; set; }
		public string Comment { get; set; }
		public decimal? TotalCurrencyAmount { get; set; }

		/// <summary>
		/// Sends one CreditorInvoiceNotification built from the current id, voucher number,
		/// company, type, status and cancelled flag, tagged with the given NotificationType.
		/// </summary>
		public void Notify(INotifier notifier, NotificationType type)
		{
			notifier.SendToChannel(new CreditorInvoiceNotification(Id, VoucherNumber, CompanyId, VoucherType, VoucherStatusId, Cancelled, type));
		}
	}
}
