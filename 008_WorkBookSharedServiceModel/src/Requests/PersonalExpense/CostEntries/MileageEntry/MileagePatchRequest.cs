/*
 * Declares a PATCH for mileage entries and a GET for open-entry views of one company.
 * MileagePatchRequest shares /mileage with the GET list and the PUT create messages elsewhere in
 * the document, and ServiceStack tells them apart by verb.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Patch a mileage entry.
    /// </summary>
    [OpenApiExport]
    [Route("/mileage", "PATCH")]
    public class MileagePatchRequest : IReturn<MileageDTO>
    {
        /// <summary>
        /// Sent in the body. Keys name fields of the entry and the values are strings.
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "body", IsRequired = true)]

        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Get a list of open mileage entry visualizations for the specified company.
    /// </summary>
    [Route("/mileage/company/{CompanyId}/open/visualization/", Verbs = "GET", Summary = "Get open mileage entry visualizations for the specified company")]
    public class OpenMileageEntriesVisualizationRequest : IReturn<List<OpenMileageEntriesVisualization>>
    {
        [ApiMember(Name = "CompanyId", Description = "Id of company to get mileage entries for", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CompanyId { get; set; }
    }
}
