/*
 * Carries the state of one creditor invoice on the creditor invoices channel: its id, voucher
 * number, company, voucher type, status and cancelled flag. Two constructors fill the same six
 * fields plus Type. One copies them from an invoice object; the other takes them as separate
 * arguments, so a sender that holds only the values can still notify.
 */
using System;
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class CreditorInvoiceNotification : BaseNotification<int>
	{

		public CreditorInvoiceNotification(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice invoice, NotificationType notificationType = NotificationType.Update)
		{
			this.Id = invoice.Id;
			this.VoucherNumber = invoice.VoucherNumber;
			this.CompanyId = invoice.CompanyId;
			// The invoice's VoucherType is stored in TypeId, not in Type, which holds the
			// NotificationType passed in.
			this.TypeId = invoice.VoucherType;
			this.Type = notificationType;
            this.StatusId = invoice.VoucherStatusId;
            this.Cancelled = invoice.Cancelled;
        }


		public CreditorInvoiceNotification(int id, string voucherNumber, int companyId, int voucherType, int statusId, bool cancelled, NotificationType notificationType = NotificationType.Update)
		{
			this.Id = id;
			this.VoucherNumber = voucherNumber;
			this.CompanyId = companyId;
			this.TypeId = voucherType;
			this.Type = notificationType;
		    this.StatusId = statusId;
		    this.Cancelled = cancelled;
		}


		public string VoucherNumber { get; set; }

		public int CompanyId { get; set; }

		public int TypeId { get; set; }

		public int StatusId { get; set; }

        public bool Cancelled { get; set; }

		public override NotificationChannel Channel { get { return NotificationChannel.CreditorInvoices; } }

	}
}
