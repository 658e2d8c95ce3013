/*
 * PATCH request whose only property is a string dictionary of field changes, returning a
 * ProductionStatus. With no id in the route, the dictionary carries all of the data.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Production;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Production
{
    [Route("/job/production/status", Summary = "Delete a production status", Verbs = "PATCH")]
    public class JobProductionStatusPatchRequest : IReturn<ProductionStatus>
    {
        [ApiMember(Name = "Patch", Description = "Patch Fields", ParameterType = "query", IsRequired = true, DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
