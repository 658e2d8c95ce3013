/*
 * Declares a GET request at /Reports/Mapping with no parameters, whose typed response lists
 * ApplicationReport entries mapping reports to pages.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Report;
namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/Reports/Mapping", AllowedVerbs.Get, Summary = "Gets the mapping of what page a report belongs to")]
    public class ApplicationReportsRequest : IReturn<List<ApplicationReport>>
    {
    }
}
