using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Takes no parameters; the list is scoped to the calling user, so it differs from one session
    /// to another.
    /// </summary>
    [Route("/settings/report/visualization/filenamelayout", "GET", Summary = "Get all report file name specifications for current user")]
    public class ReportFileNameLayoutVisualizationRequest : IReturn<List<ReportFileNameDataVisualization>>
    {
        /// <summary>
        /// Above zero, the tokens of the report name, the layout name and the creditor reference are listed too.
        /// </summary>
        [ApiMember(Name = "ShowLayoutFiles", Description = "Above zero: list the report name, layout name and creditor reference tokens too", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int ShowLayoutFiles { get; set; }
    }
}
