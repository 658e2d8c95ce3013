/*
 * GET request DTO for a single Reminder, addressed either through the conversation route with all
 * three ids in the path or through /reminder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/conversation/{ReferenceType}/{ReferenceId}/reminder/{Id}", "GET")]
    [Route("/reminder")]
    public class ReminderRequest : IReturn<Reminder>
    {
        [ApiMember(Name = "ReferenceType", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceType of the conversation from which to get reminders.")]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceId of the conversation from which to get reminders.")]
        public int? ReferenceId { get; set; }

        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the reminder.")]
        public int? Id { get; set; }
    }
}
