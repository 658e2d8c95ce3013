/*
 * Builds a notification for a sales tax code from its DTO and sends it on the sales tax codes
 * channel. It copies the id, the sales tax method and the level number.
 */
using System;
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class SalesTaxCodeNotification : BaseNotification<int>
	{
		public SalesTaxCodeNotification(SalesTaxCodeDTO taxCode, NotificationType notificationType = NotificationType.Update)
		{
			this.Id = taxCode.Id;
			// The DTO's SalesTaxMethodId is exposed here under the shorter name TaxMethodId.
			this.TaxMethodId = taxCode.SalesTaxMethodId;
			this.LevelNumber = taxCode.LevelNumber;
			this.Type = notificationType;
		}

		public int TaxMethodId { get; set; }

		public int LevelNumber { get; set; }

		public override NotificationChannel Channel { get { return NotificationChannel.SalesTaxCodes; } }

	}
}
