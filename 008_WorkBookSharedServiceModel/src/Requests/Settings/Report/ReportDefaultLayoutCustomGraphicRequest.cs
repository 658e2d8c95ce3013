using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// customGraphics represents if custom graphics have been set for the specific reportId and customerId, as well as number of them
    /// hasLayout is true if the report has a layout configured
    /// </summary>
    [Route("/settings/report/defaultlayouts/reportswithcustomgraphic/{Id}", "GET", Summary = "Get a single reports with custom layout")]
    public class ReportDefaultLayoutCustomGraphicRequest : IReturn<ReportsWithCustomGraphics>
    {
        /// <summary>
        /// Id binds from the {Id} segment of the route, so it is always part of the URL; the reply
        /// is a single entry.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the record you want", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
