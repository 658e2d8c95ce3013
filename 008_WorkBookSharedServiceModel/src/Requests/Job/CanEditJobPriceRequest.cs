/*
 * Request DTO asking whether a job's price may be edited, optionally on behalf of another
 * resource. It implements IReturnVoid, so callers get no typed response body.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job;


namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// VisibilityTo = RequestAttributes.None hides this route from ServiceStack's metadata pages
    /// while GET requests still map to it.
    /// </summary>
    [Route("/job/price/editaccess/{Id}", Verbs = "GET")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CanEditJobPriceRequest : IReturnVoid
    {
        /// <summary>
        /// Binds from the {Id} segment of the route and identifies the job.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Id), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Optional to check if the resource can edit price on [resource id] behalf.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(ResourceId), IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Check on behalf of resource id.")]
        public int? ResourceId { get; set; }
    }

}
