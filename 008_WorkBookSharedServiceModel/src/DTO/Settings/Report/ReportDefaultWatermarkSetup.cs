/*
 * Maps one report default watermark row, naming the watermark chosen for a reference, report,
 * reference type and invoice type, with display names for each; its key and id layout match the
 * layout setup class.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    public class ReportDefaultWatermarkSetup
    {
        [Ignore]
        public string Id => ReferenceId + "_" + ReportId + "_" + ReferenceTypeId;
        [PrimaryKey]
        public int ReferenceId { get; set; }
        [PrimaryKey]
        [ForeignKeyInformation(typeof(DTO.Report.Report), "Id")]
        public int ReportId { get; set; }
        public string ReportName { get; set; }
        [PrimaryKey]
        public int ReferenceTypeId { get; set; }
        public string ReferenceType { get; set; }
        public string ReferenceName { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no watermark id.
        /// </summary>
        public int? WatermarkId { get; set; }
        public string WatermarkName { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }
        public int Priority { get; set; }
        [PrimaryKey]
        public int InvoiceTypeId { get; set; }
    }
}
