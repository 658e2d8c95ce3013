/*
 * Read shape keyed by ReportId that holds a report name and flags for whether custom layouts and
 * custom watermarks are enabled.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack.DataAnnotations;


    public class ReportsWithCustomGraphics
    {
        [PrimaryKey]
        [Alias("ReportId")]
        public int Id { get; set; }

        public string ReportName { get; set; }

        public bool CustomLayoutEnabled { get; set; }

        public bool CustomWatermarkEnabled { get; set; }
    }
}
