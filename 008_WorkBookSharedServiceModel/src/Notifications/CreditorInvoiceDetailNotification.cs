/*
 * Builds a notification for one creditor invoice detail from the detail object and sends it on the
 * creditor invoice details channel. It copies the detail's id, its invoice id, its voucher number
 * and its company.
 */
using System;
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class CreditorInvoiceDetailNotification : BaseNotification<int>
	{

		/// <summary>
		/// A null detail throws as soon as its Id is read. Type falls back to Update when the
		/// caller gives no notification type.
		/// </summary>
		public CreditorInvoiceDetailNotification(CreditorInvoiceDetail detail, NotificationType notificationType = NotificationType.Update)
		{
			this.Id = detail.Id;
			this.InvoiceId = detail.InvoiceId;
			this.VoucherNumber = detail.VoucherNumber;
			this.CompanyId = detail.CompanyId;
			this.Type = notificationType;
		}

		public int? InvoiceId { get; set; }

		public string VoucherNumber { get; set; }

		public int CompanyId { get; set; }

		public override NotificationChannel Channel { get { return NotificationChannel.CreditorInvoiceDetails; } }

	}
}
