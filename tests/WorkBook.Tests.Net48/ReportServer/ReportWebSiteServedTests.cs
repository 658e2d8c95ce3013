// The report web site (025) served as IIS would serve it, through the IIS stand-in (stubs/IIS) on a loopback port:
// Global.asax's Application_Start sets the script permission and the layout rules, makes the database logger and
// starts ReportWebsiteAppHost, whose cache schema is its first work on the database. Without a SQL Server the site
// answers with that error (under Mono, Microsoft.Data.SqlClient's .NET Framework build fails before it connects).
using System.IO;
using System.Net;
using WorkBook.Tests.Net48.ServerServices;
using Xunit;

namespace WorkBook.Tests.Net48.ReportServer
{
    public sealed class ServedReportWebSite : ServedSite
    {
        public ServedReportWebSite() : base(Path.Combine("025_WorkBookReportWebSite", "src"))
        {
        }
    }

    // Runs with the report export page's served site, after the parallel tests (beside no other served site).
    [Collection(ReportExportPageServedCollection.Name)]
    public class ReportWebSiteServedTests : IClassFixture<ServedReportWebSite>
    {
        private readonly ServedReportWebSite site;

        public ReportWebSiteServedTests(ServedReportWebSite site) => this.site = site;

        [Fact]
        public void The_start_runs_to_the_app_host_and_stops_at_its_cache_schema_on_the_database()
        {
            var (status, body) = site.Get("Fonts.ashx");

            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("ReportWebsiteAppHost.Configure", body);
            Assert.Contains("OrmLiteCacheClient.InitSchema", body);
            Assert.Contains("Microsoft.Data.SqlClient", body);
            Assert.DoesNotContain("AppHost does not exist", body);
        }
    }
}
