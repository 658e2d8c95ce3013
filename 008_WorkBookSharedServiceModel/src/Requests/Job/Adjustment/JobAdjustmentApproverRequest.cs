/*
 * Request for /job/adjustment/{Id}/approver, shared by DELETE, PUT and GET, with a bool reply; Id
 * comes from the path, while ResourceId and the optional ApproverPriority are documented as body
 * parameters.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/{Id}/approver", "DELETE, PUT, GET", Summary = "Delete, add or get an approver based on adjustment id and resource id")]
    public class JobAdjustmentApproverRequest:IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The id of the adjustment which contains the approver.")]
        public int Id { get; set; }
        
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Body", Description = "The resource id of the approver you wish to target.")]
        public int ResourceId { get; set; }

        /// <summary>
        /// ApproverPriority is nullable, so a request can target an approver without stating a
        /// priority; null means none was sent.
        /// </summary>
        [ApiMember(Name = "ApproverPriority", DataType = "integer", Format = "int32", Description = "Priority of the approver you wish to target", IsRequired = false, ParameterType = "Body")]
		public int? ApproverPriority { get; set; }
    }
}
