/*
 * Declares a POST that adds approvers for required resource fields to one resource, picked by the
 * {Id} path segment, and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/resourcerequiredfield/{Id}/updateapprovers", "POST", Summary = "Add approvers for resource required field to a resource")]
    public class RequiredResourceFieldApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// The route template {Id} binds here, so the path segment and the property name must stay
        /// the same.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the resource record")]
        public int Id { get; set; }
    }
}
