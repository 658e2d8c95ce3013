namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    /// <summary>
    /// Unmapped read shape combining a report's file name layout with its name.
    /// </summary>
    public class ReportFileNameDataVisualization
    {
        public ReportFileNameDataVisualization()
        {
        }

        /// <summary>
        /// A file name token: the token is the layout, its name the name shown.
        /// </summary>
        public ReportFileNameDataVisualization(ReportFileNameChars item)
        {
            FileNameLayout = item.Token;
            ReportName = item.Name;
        }

        public int Id { get; set; }

        public string FileNameLayout { get; set; }

        public string ReportName { get; set; }
    }
}
