/*
 * Rejects one task ETC entry, chosen by the {Id} route segment, and returns a boolean. Unlike the
 * subsistence rejection, it carries no comment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/tasketc/{Id}/reject", "POST", Summary = "Task ETC reject entry request")]
    public class FollowUpTaskETCRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Id of the entry you wish to reject.")]
        public int Id { get; set; }
    }
}
