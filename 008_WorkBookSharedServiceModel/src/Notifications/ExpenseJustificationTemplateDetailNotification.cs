/*
 * Reports a change to an expense justification template detail on its own channel, carrying the
 * related justification template id beside Id. Type stays Update unless it is set.
 */
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class ExpenseJustificationTemplateDetailNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.ExpenseJustificationTemplateDetails;

        public int ExpenseEntryJustificationTemplateId { get; set; }

    }
}
