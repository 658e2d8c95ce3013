/*
 * Defines two creditor notifications, each on its own channel: one for a payment, with company and
 * resource ids, and one for a payment line, with only a resource id. Neither class sets Type, so
 * it stays at the base default of Update unless a sender assigns it.
 */
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
  public class CreditorPaymentNotification : BaseNotification<int>
  {
    public int CompanyId { get; set; }

    public int ResourceId { get; set; }

    public override NotificationChannel Channel { get { return NotificationChannel.CreditorPayments; } }

  }
}

namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class CreditorPaymentLineNotification : BaseNotification<int>
	{
    

    public int Resource{ get; set; }

    public override NotificationChannel Channel { get { return NotificationChannel.CreditorPaymentLines; } }
  }
}
