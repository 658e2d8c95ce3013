/*
 * Reports a change to expense justification template instructions on their own channel, carrying
 * the related justification template id beside Id. Type stays Update unless it is set.
 */
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Notifications {
    public class ExpenseJustificationTemplateInstructionsNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.ExpenseJustificationTemplateInstructions;

        public int ExpenseEntryJustificationTemplateId { get; set; }

    }
}
