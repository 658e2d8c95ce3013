/*
 * GET and PATCH request DTOs for default report watermark setups: a list without filters, a single
 * row picked by the route's Id, and a patch that replies with a ReportDefaultWatermarkSetup.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    [Route("/settings/report/defaultwatermarks", "GET", Summary = "Get all default report watermarks")]
    public class ReportDefaultWatermarksRequest : IReturn<List<ReportDefaultWatermarkSetup>>
    {
    }

    /// <summary>
    /// The PATCH route has no placeholder, so the target row is named by Id next to the Patch
    /// dictionary rather than in the path.
    /// </summary>
    [Route("/settings/report/defaultwatermark", "PATCH", Summary = "Patches a default watermark setup.")]
    public class ReportDefaultWatermarkPatchRequest : IReturn<ReportDefaultWatermarkSetup>
    {
        [ApiMember(Name = "Id", Description = "The reference Id of the row you want to change", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// Maps field names to new values, and every value is a string whatever the type of the
        /// field it names.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "query", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/settings/report/defaultwatermark/{Id}", "GET", Summary = "Get a single default report watermark based on Id")]
    public class ReportDefaultWatermarkRequest : IReturn<ReportDefaultWatermarkSetup>
    {
        [ApiMember(Name = "Id", Description = "the reference Id of the row you want", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public string Id { get; set; }
    }
}
