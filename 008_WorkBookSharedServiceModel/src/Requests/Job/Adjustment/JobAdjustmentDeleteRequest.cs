/*
 * DELETE request for /job/adjustment/{Id}; the adjustment id binds from the path, and typed
 * clients read the reply as a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/{Id}", "DELETE", Summary = "Delete a Job TALRATOR adjustment")]
    public class JobAdjustmentDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The adjustment id to delete.")]
        public int Id { get; set; }        
    }
}
