/*
 * Maps RepFileSettings, which holds one file name mask per report because the report id (RepId)
 * itself is the key.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;


    [Alias("RepFileSettings")]
    public class ReportFileSettings
    {
        [PrimaryKey]
        [Alias("RepId")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Report.Report), "Id")]
        public int Id { get; set; }

        [Alias("FileNameMask")]
        public string FileNameLayout { get; set; }
    }
}
