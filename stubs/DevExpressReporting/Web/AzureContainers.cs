// Stand-in for DevExpress's Azure containers of the web document viewer and the web report designer
// (DevExpress.XtraReports.Web.Azure) (no registry serves DevExpress).
namespace DevExpress.XtraReports.Web.Azure.WebDocumentViewer
{
    /// <summary>
    /// Keeps the web document viewer's documents in Azure storage. This stand-in has no web document viewer, so the
    /// storage's connection string is only recorded.
    /// </summary>
    public static class AzureWebDocumentViewerContainer
    {
        internal static string ConnectionString { get; private set; }

        public static void UseAzureEnvironment(string connectionString)
        {
            ConnectionString = connectionString;
        }
    }
}

namespace DevExpress.XtraReports.Web.Azure.ReportDesigner
{
    /// <summary>
    /// Keeps the web report designer's state in Azure storage. This stand-in has no web report designer, so the
    /// storage's connection string is only recorded.
    /// </summary>
    public static class AzureReportDesignerContainer
    {
        internal static string ConnectionString { get; private set; }

        public static void UseAzureEnvironment(string connectionString)
        {
            ConnectionString = connectionString;
        }
    }
}
