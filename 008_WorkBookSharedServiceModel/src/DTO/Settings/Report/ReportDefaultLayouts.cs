/*
 * Maps RepDefaultLayouts rows, each of which picks an optional report layout for a report under a
 * reference and reference type. A row also holds a priority, an active flag and an invoice type.
 * One route takes both PUT and POST on the same path.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;


    [Alias("RepDefaultLayouts")]
    [Route("/api/settings/report/defaultlayout", Verbs = "PUT, POST", Summary = "Insert or update a report watermark layout.")]
    public class ReportDefaultLayouts
    {
        #region Properties

        /// <summary>
        /// Computed from three key columns joined by underscores. For example, ReferenceId 5,
        /// ReportId 12 and ReferenceTypeId 3 give "5_12_3". [Ignore] keeps it out of the table.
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

        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Report.ReportLayout), "Id")]
        public int? LayoutId { get; set; }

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
