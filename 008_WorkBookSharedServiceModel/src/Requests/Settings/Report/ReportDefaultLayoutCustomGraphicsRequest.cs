using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// customGraphics represents if custom graphics have been set for the specific reportId and customerId, as well as number of them
    /// hasLayout is true if the report has a layout configured
    /// </summary>
    [Route("/settings/report/defaultlayouts/reportswithcustomgraphics", "GET", Summary = "Get all reports with custom layouts")]
    public class ReportDefaultLayoutCustomGraphicsRequest : IReturn<List<ReportsWithCustomGraphics>>
    {
        /// <summary>
        /// 1 returns layouts and 2 returns watermarks; both answers use the same reply type and are
        /// told apart only by this number.
        /// </summary>
        [ApiMember(Name = "LayoutOrWatermark", Description = "what to show 1 for layouts 2 for watermarks", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int LayoutOrWatermark { get; set; }
    }
}
