namespace WorkBook.Server.Services.Report
{
    /// <summary>
    /// Report ids the views print by name (ReportHelper.SetReportParameters).
    /// </summary>
    public enum ReportNameEnum
    {
        /// <summary>The invoice print, filled with the invoice id (the debtor views print it as report 351).</summary>
        Invoice = 351
    }
}
