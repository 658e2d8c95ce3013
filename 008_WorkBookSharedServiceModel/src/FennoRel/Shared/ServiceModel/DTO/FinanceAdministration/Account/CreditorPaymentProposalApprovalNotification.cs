/*
 * Notification carrying a company id and a status id on its own fixed channel. It has the same
 * Description attribute as its base class.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Description("NoTest")]
    public class CreditorPaymentProposalApprovalNotification : BaseNotification
    {
        public int CompanyId { get; set; }
        public int StatusId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.CreditorPaymentProposalApprovalNotification;
    }
}
