using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Request for getting a list of report profiles
    /// </summary>
    [Api(Description = "Gets a list of report profiles")]
    [Route("/Report/profiles")]
    public class ReportProfilesRequest : IReturn<List<ReportProfile>>
    {
    }
}
