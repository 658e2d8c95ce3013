/*
 * GET request for /report/log/{Id} that returns one ReportPrintLog entry.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/report/log/{Id}", Verbs = "GET", Summary = "Get a report print log entry by id")]
    public class ReportPrintLogRequest :
        IReturn<ReportPrintLog>
    {
        /// <summary>
        /// Bound from the path and described to the API metadata as an int32 integer.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the report print log entry")]
        public int Id { get; set; }
    }
}
