/*
 * GET request DTO that lists personal reminders as Reminder objects.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/reminders/personal", "GET")]
    public class PersonalRemindersRequest : IReturn<List<Reminder>>
    {
        /// <summary>
        /// Nullable, so leaving the filter out gives null.
        /// </summary>
        [ApiMember(Name = "ReferenceType", ParameterType = "path", DataType = "Integer", IsRequired = false, Description = "Filter on referencetype.")]
        public int? ReferenceType { get; set; }
    }
}
