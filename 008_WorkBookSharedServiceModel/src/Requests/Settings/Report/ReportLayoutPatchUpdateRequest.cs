/*
 * Declares the general PATCH request for a default report layout, taking a row id and a
 * field-name-to-value map and returning the layouts.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary> 
    /// A General purpose patch endpoint for report layouts
    /// </summary>
    [Route("/settings/report/defaultlayout", "PATCH", Summary = "Patch update a default report layout")]
    public class ReportLayoutPatchUpdateRequest : IReturn<ReportDefaultLayouts>
    {
        /// <summary>
        /// A string, unlike the integer ids of the other report requests.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The reference Id of the row you want to change", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// All values travel as strings.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "query", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
