/*
 * DELETE request that removes one job detail supplier line, identified by the Id path segment; the
 * reply is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Detail
{
    [Route("/job/detail/vendor/{Id}", Verbs = "Delete")]
    public class JobDetailVendorDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Detail supplier line id")]
        public int Id { get; set; }

    }
}
