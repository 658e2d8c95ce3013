/*
 * Two GET request DTOs over default report layout setups: one without filters that returns the
 * whole list, and one that returns a single ReportDefaultLayoutSetup.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    [Route("/settings/report/defaultlayouts", "GET", Summary = "Get all default report layouts")]
    public class ReportDefaultLayoutsRequest : IReturn<List<ReportDefaultLayoutSetup>>
    {
    }

    [Route("/settings/report/defaultlayout/{Id}", "GET", Summary = "Get a single default report layout based on Id")]
    public class ReportDefaultLayoutRequest : IReturn<ReportDefaultLayoutSetup>
    {
        /// <summary>
        /// Bound from the {Id} route segment; as a string it arrives as text, with no numeric
        /// conversion during binding.
        /// </summary>
        [ApiMember(Name = "Id", Description = "the reference Id of the row you want", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public string Id { get; set; }
    }
}
