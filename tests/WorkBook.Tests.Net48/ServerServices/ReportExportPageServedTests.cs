// The application server's report export page (095's FennoRel/Server/Reporting/_Default.aspx.cs, served at
// Reporting/default.aspx, the address the client's report pop-up opens) through the IIS stand-in: the page loads and
// opens the report database first, so without a SQL Server it answers 500 with the connection error, as its code does.
using System.IO;
using System.Net;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>Runs after the parallel tests, so that its served site does not start beside the API2 tests' one.</summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public sealed class ReportExportPageServedCollection
    {
        public const string Name = "Report export page served";
    }

    [Collection(ReportExportPageServedCollection.Name)]
    public class ReportExportPageServedTests : IClassFixture<ServedSite>
    {
        private readonly ServedSite site;

        public ReportExportPageServedTests(ServedSite site) => this.site = site;

        [Fact]
        public void The_export_page_opens_the_report_database_before_reading_its_request()
        {
            var request = (HttpWebRequest)WebRequest.Create(site.Address + "Reporting/default.aspx?repparmdataid=1&type=csv");
            request.Timeout = 90000;
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }

            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
                Assert.Contains("error: 40", reader.ReadToEnd());
            }
        }
    }
}
