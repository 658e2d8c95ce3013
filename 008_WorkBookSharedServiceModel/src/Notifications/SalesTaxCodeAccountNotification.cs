/*
 * Builds a notification for a sales tax code account from the account object and sends it on the
 * sales tax code accounts channel. It copies the account's id, its tax code id and its company.
 */
using System;
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Notifications;


namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class SalesTaxCodeAccountNotification : BaseNotification<int>
	{
		/// <summary>
		/// Type falls back to Update when the caller gives none. A null account throws on the first
		/// property read.
		/// </summary>
		public SalesTaxCodeAccountNotification(SalesTaxCodeAccount taxCodeAccount, NotificationType notificationType = NotificationType.Update)
		{
			this.Id = taxCodeAccount.Id;
			this.TaxCodeId = taxCodeAccount.TaxCodeId;
			this.CompanyId = taxCodeAccount.CompanyId;
			this.Type = notificationType;
		}

		public int TaxCodeId { get; set; }

		public int CompanyId { get; set; }

		public override NotificationChannel Channel { get { return NotificationChannel.SalesTaxCodeAccounts; } }

	}
}
