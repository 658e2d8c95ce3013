/*
 * GET request for /Report/Layout/{Id} that returns one ReportLayout.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/Report/Layout/{Id}", Verbs = "GET", Summary = "Gets a single report layout")]
    public class ReportLayoutRequest :
        IReturn<ReportLayout>
    {
        /// <summary>
        /// Bound from the {Id} segment of the path.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Layout Id")]
        public int Id { get; set; }
    }
}
