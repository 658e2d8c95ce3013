/*
 * Declares the parameterless GET request that lists companies as references for default
 * watermarks.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Differs from its siblings only in the last path segment.
    /// </summary>
    [Route("/settings/report/defaultwatermark/visualization/reference/companies", "GET", Summary = "get all reference companys")]
    public class ReportDefaultWatermarkReferenceCompaniesRequest : IReturn<List<ReferenceListVisualization>>
    {
        
    }
}
