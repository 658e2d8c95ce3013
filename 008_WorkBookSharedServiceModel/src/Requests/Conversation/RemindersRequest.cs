/*
 * GET request DTO that lists the reminders for one referenced item. It is reachable through a
 * route that carries the reference type and id, or through /reminders with the same values in the
 * query string.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Api("Get the reminders for the given conversation.")]
    [Route("/conversation/{ReferenceType}/{ReferenceId}/reminders", "GET")]
    [Route("/reminders", "GET")]
    public class RemindersRequest : IReturn<List<Reminder>>
    {
        /// <summary>
        /// Nullable, so a call on the bare /reminders route that leaves it out gets null.
        /// </summary>
        [ApiMember(Name = "ReferenceType", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceType of the conversation from which to get reminders.")]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceId of the conversation from which to get reminders.")]
        public int? ReferenceId { get; set; }
    }
}
