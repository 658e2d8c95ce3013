/*
 * Read shape keyed by report id (RepId) that carries the report's file name mask (FileNameMask),
 * the report name and a translated text (LangText).
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack.DataAnnotations;


    public class DefaultTranslationReportLayoutDataVisualization
    {
        [PrimaryKey]
        [Alias("RepId")]
        public int Id { get; set; }

        [Alias("FileNameMask")]
        public string FileNameLayout { get; set; }

        [Alias("RepName")]
        public string ReportName { get; set; }

        [Alias("LangText")]
        public string Translation { get; set; }
    }
}
