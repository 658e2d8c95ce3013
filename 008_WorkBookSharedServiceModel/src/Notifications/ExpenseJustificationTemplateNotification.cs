/*
 * Reports a change to an expense justification template on its channel, with the template's name
 * and an optional active flag. A null flag is distinct from both true and false.
 */
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class ExpenseJustificationTemplateNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.ExpenseJustificationTemplates;

        public string Name { get; set; }

        public bool? Active { get; set; }

    }
}
