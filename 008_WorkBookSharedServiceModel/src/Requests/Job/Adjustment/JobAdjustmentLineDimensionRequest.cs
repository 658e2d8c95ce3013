/*
 * DELETE request for /job/adjustment/line/{Id}/Dimensions that takes the line id from the path; it
 * implements IReturnVoid, so typed clients expect no response body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/line/{Id}/Dimensions", "DELETE", Summary = "Deletes all saved line data linked to a price quote.")]
    public class JobAdjustmentLineDimensionRequest : IReturnVoid
    {
	    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Delete line dimensions.")]
	    public int Id { get; set; }
    }
}
