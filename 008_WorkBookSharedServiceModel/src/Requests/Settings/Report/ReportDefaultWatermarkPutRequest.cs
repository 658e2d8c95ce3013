/*
 * Declares the PUT request that adds a default watermark for a report. It names the report, the
 * watermark, the kind of reference and its id, a priority, and an optional invoice type, and gets
 * no response body back through IReturnVoid.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// A request to add a default watermark for a report.
    /// </summary>
    [Route("/settings/report/defaultwatermark", "PUT", Summary = "Add a default watermark")]
    public class ReportDefaultWatermarkPutRequest : IReturnVoid
    {
        /// <summary>
        /// The route has no placeholders, so this value is bound from the query string or body.
        /// </summary>
        [ApiMember(Name = "ReportId", Description = "the selected ReportId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportId { get; set; }

        /// <summary>
        /// Bound like ReportId.
        /// </summary>
        [ApiMember(Name = "WatermarkId", Description = "the selected WatermarkId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int WatermarkId { get; set; }

        /// <summary>
        /// Says what kind of thing ReferenceId points at, such as a company or a customer
        /// department.
        /// </summary>
        [ApiMember(Name = "RefType", Description = "the selected RefType Company, customer department etc.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int RefType { get; set; }

        /// <summary>
        /// Read together with RefType.
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "the selected ReferenceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }

        /// <summary>
        /// A plain int; 0 if left out.
        /// </summary>
        [ApiMember(Name = "Priority", Description = "The priority of the watermark", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Priority { get; set; }
        
        /// <summary>
        /// The one nullable field and the one marked optional; null means no invoice type was
        /// given, unlike the delete request, where an omitted value becomes 0.
        /// </summary>
        [ApiMember(Name = "InvoiceType", Description = "the type of invoice", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? InvoiceType { get; set; }
        
    }
}
