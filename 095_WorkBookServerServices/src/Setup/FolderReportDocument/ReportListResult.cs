namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>A report (dbo.Rep) by its caption, as the report profile's report picker lists it.</summary>
    public class ReportListResult
    {
        [Key]
        public int ReportId { get; set; }

        public string ReportCaption { get; set; }
    }

    /// <summary>An owner kind of a report default layout or watermark (the RefType of GetReferences).</summary>
    public class ReferenceType
    {
        [Key]
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
