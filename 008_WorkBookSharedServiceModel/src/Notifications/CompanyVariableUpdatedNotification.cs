/*
 * Reports a change to one company variable on the company variables channel, using the variable's
 * enum value as the Id.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    /// <summary>
    /// A company variable was created, changed or deleted notification
    /// </summary>
    public class CompanyVariableUpdatedNotification : BaseNotification<CompanyVariableEnum>
    {
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public override CompanyVariableEnum Id { get => base.Id; set => base.Id = value; }

        public int ResourceId { get; set; }
    
        /// <summary>
        /// Returns Id, so it always matches it, and having no setter it changes only when Id is
        /// assigned.
        /// </summary>
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum SettingId { get { return Id; } }


        public override NotificationChannel Channel { get { return NotificationChannel.CompanyVariables; } }
    }
}
