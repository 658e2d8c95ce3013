using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Get a list of layout reference types.
    /// </summary>
    [Route("/settings/report/referencetypes", "GET", Summary = "Get a list of layout reference types.")]
    public class ReportLayoutReferenceTypesRequest : IReturn<List<ReportGraphicsReferenceTypeVisualization>>
    {
        
    }
}
