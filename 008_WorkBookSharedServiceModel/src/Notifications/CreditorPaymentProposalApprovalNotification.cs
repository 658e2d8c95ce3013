/*
 * Reports a change to a creditor payment proposal approval, with its company and status, on the
 * payment proposals channel.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class CreditorPaymentProposalApprovalNotification : BaseNotification<int>
	{
		public int CompanyId { get; set; }

		public int StatusId { get; set; }

    public override NotificationChannel Channel { get { return NotificationChannel.CreditorPaymentProposals; } }
  }
}
