namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    /// <summary>
    /// Unmapped read shape combining a report's file name layout with its name.
    /// </summary>
    public class ReportFileNameDataVisualization
    {
        public int Id { get; set; }

        public string FileNameLayout { get; set; }

        public string ReportName { get; set; }
    }
}
