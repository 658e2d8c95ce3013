/*
 * Maps RepDefaultWatermarks rows, the watermark counterpart of ReportDefaultLayouts. It has the
 * same key columns, priority and active flag, but holds a WatermarkId instead of a LayoutId and
 * has no route.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;


    [Alias("RepDefaultWatermarks")]
    public class ReportDefaultWatermarks
    {
        #region Properties

        /// <summary>
        /// Computed, not stored. For example, ReferenceId 1, ReportId 40 and ReferenceTypeId 2 give
        /// "1_40_2".
        /// </summary>
        [Ignore]
        public string Id { get { return $"{ReferenceId}_{ReportId}_{ReferenceTypeId}"; } }

        [PrimaryKey]
        [Alias("RefId")]
        public int ReferenceId { get; set; }

        [PrimaryKey]
        [Alias("RepId")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Report.Report), "Id")]
        public int ReportId { get; set; }

        [PrimaryKey]
        [Alias("RefType")]
        public int ReferenceTypeId { get; set; }

        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Report.ReportWatermark), "Id")]
        public int? WatermarkId { get; set; }

        /// <summary>
        /// Priority lets you use WHEN YOU USE MULTIPLE TYPES to decide which is used first similar to sorting
        /// </summary>
        public int Priority { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        [PrimaryKey]
        public int InvoiceTypeId { get; set; }
        #endregion
    }
}
