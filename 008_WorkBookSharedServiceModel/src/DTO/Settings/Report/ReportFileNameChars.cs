namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    /// <summary>
    /// One token that a report file name may hold (for example "&lt;ReportName&gt;") and the name shown for it.
    /// </summary>
    public class ReportFileNameChars
    {
        public string Token { get; set; }

        public string Name { get; set; }
    }
}
