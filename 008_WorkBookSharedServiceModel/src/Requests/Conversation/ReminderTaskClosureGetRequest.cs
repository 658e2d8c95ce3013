/*
 * GET request DTO that returns the ReminderTaskClosure entries for one referenced item, chosen by
 * reference type and reference id.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/reminder/taskclosure", "GET")]
    public class ReminderTaskClosureGetRequest : IReturn<List<ReminderTaskClosure>>
    {
        /// <summary>
        /// The route has no placeholders, so both values are read from the query string and are
        /// null when omitted.
        /// </summary>
        [ApiMember(Name = "ReferenceType", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceType of the conversation from which to get reminders.")]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ReferenceId of the conversation from which to get reminders.")]
        public int? ReferenceId { get; set; }
    }
}
