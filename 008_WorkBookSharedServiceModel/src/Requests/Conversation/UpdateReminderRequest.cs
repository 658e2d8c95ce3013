/*
 * Request DTO that writes a reminder. It accepts both POST and PUT on a conversation route and on
 * /reminder, and returns a Reminder.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/conversation/{ReferenceType}/{ReferenceId}/reminder", "POST, PUT")]
    [Route("/reminder", "POST, PUT")]
    public class UpdateReminderRequest : IReturn<Reminder>
    {
        [ApiMember(Name = "ReferenceType", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceType of the conversation from which to get reminders.")]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceId of the conversation from which to get reminders.")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// Documented only for the POST verb, and no route has an {Id} placeholder, so it travels
        /// in the body or query string.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the reminder to update.", Verb = "POST")]
        public int? Id { get; set; }
        // Rest of props like in DTO Reminder.
        public string Text { get; set; }
        /// <summary>
        /// Non-nullable, so a request without Date binds DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        public bool? Private { get; set; }
    }
}
