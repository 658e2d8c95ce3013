/*
 * Approves one task ETC entry, chosen by the {Id} route segment, and returns a boolean.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/tasketc/{Id}/approve", "POST", Summary = "Task ETC approve entry request")]
    public class FollowUpTaskETCApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Id of the entry you wish to approve.")]
        public int Id { get; set; }        
    }
}
