/*
 * DELETE request DTO for one reminder task closure. The route has no {Id} placeholder, so Id comes
 * from the query string or body and is 0 if omitted.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/reminder/taskclosure", "DELETE")]
    public class ReminderTaskClosureDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the reminder task closure.")]
        public int Id { get; set; }
    }
}
