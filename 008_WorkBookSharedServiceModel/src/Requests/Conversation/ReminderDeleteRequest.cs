/*
 * DELETE request DTO for one reminder. It can be reached through a route whose path carries the
 * reference type, reference id and reminder id, or through the bare /reminder route, where those
 * values come from the query string or body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/conversation/{ReferenceType}/{ReferenceId}/reminder/{Id}", "DELETE")]
    [Route("/reminder", "DELETE")]
    public class ReminderDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// All three ids are nullable, so a call on the bare route that omits one receives null
        /// rather than 0.
        /// </summary>
        [ApiMember(Name = "ReferenceType", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceType of the conversation from which to get reminders.")]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceId of the conversation from which to get reminders.")]
        public int? ReferenceId { get; set; }

        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the reminder.")]
        public int? Id { get; set; }
    }
}
