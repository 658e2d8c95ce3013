/*
 * Declares the GET request for a job's open entries: ServiceStack fills JobId from the route
 * segment, there are no other inputs, and typed clients read the reply as a list of open-entry
 * records.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    /// <summary>
    /// Gets job expenditure data for open entries visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/OpenEntries/", "GET", Summary = "Get records for the grid")]
    public class ExpenditureOpenEntriesRequest : IReturn<List<ExpenditureOpenEntriesDTO>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
    }
}
