/*
 * Declares a GET endpoint that takes a plan Id from the path and a copy method and milestone flag
 * from the query, and answers with a list of WorkTableCopyJobPlanToPrice rows that later copy
 * steps work from.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Route("/schedule/plan/{Id}/copy", "GET", Summary = "Prepares & returns scheduling data that is used to copy to a price quote.")]
    public class SchedulingPrepareDataForCopyRequest : IReturn<List<WorkTableCopyJobPlanToPrice>>
    {
        /// <summary>
        /// All three members are nullable, so a value left out of the request binds as null instead
        /// of 0 or false, and the handler can tell "not sent" apart from a real zero or false;
        /// IsRequired only describes the field in the API metadata.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Plan id of the of the plan you wish to get data from.")]
        public int? Id { get; set; }

        [ApiMember(Name = "CopyMethod", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The copy method you wish to use. (Enum 534)")]
        public int? CopyMethod { get; set; }
        
        [ApiMember(Name = "IncludeMilestone", IsRequired = true, DataType = "boolean", ParameterType = "query", Description = "Include milestone tasks in data.")]
        public bool? IncludeMilestone { get; set; }
    }
}
