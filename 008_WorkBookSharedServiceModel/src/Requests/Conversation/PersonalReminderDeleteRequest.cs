/*
 * DELETE request DTO that removes one personal reminder, whose Id comes from the route path, and
 * answers with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/reminder/personal/{Id}", "DELETE")]
    public class PersonalReminderDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the reminder to delete.")]
        public int Id { get; set; }
    }
}
