/*
 * GET request that fetches a single production status by the id taken from the route path and
 * returns it as a ProductionStatus DTO.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Production;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Production
{
    [Route("/job/production/status/{Id}", Summary = "Get a production status", Verbs = "GET")]
    public class JobProductionStatusRequest : IReturn<ProductionStatus>
    {
        [ApiMember(Name = "Id", Description = "Id of the production status", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
