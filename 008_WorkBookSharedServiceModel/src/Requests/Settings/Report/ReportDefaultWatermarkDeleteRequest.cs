/*
 * Declares the DELETE request that removes one default report watermark row, using the same four
 * integer keys as the layout delete.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Shares the path of the watermark PUT; the verb selects the DTO.
    /// </summary>
    [Route("/settings/report/defaultwatermark", "DELETE", Summary = "Delete a single default report watermark based on ReferenceId, ReportId and ReferenceTypeId.")]
    public class ReportDefaultWatermarkDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Query value, 0 when left out.
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "the reference Id of the row you want to delete", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }

        /// <summary>
        /// Query value, 0 when left out.
        /// </summary>
        [ApiMember(Name = "ReportId", Description = "the ReportId of the row you want to delete", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportId { get; set; }

        /// <summary>
        /// Query value, 0 when left out.
        /// </summary>
        [ApiMember(Name = "ReferenceTypeId", Description = "the reference Id of the row you want to delete", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceTypeId { get; set; }

        /// <summary>
        /// Non-nullable here, while the PUT request carries the invoice type as int?.
        /// </summary>
        [ApiMember(Name = "InvoiceTypeId", Description = "the Invoice type Id of the row you want to delete", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int InvoiceTypeId { get; set; }
    }
}
