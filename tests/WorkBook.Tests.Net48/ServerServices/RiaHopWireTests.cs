// The hop between the client's generated domain contexts (083) and 095's domain services as the RIA stand-ins carry
// it, with a signed-in employee: the client's WebDomainClient calls, on a free port of 127.0.0.1, the server stand-in's
// binary endpoint run in this process through the IIS stand-in's worker request, for a service whose data context
// stands on a recording connection.
extern alias client;

using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Hosting;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using IisHost;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Help;
using WorkBook.Server.Services.Setup.BasicSettings;
using WorkBook.Server.Services.StorageProvider;
using TicketDomainService = WorkBook.Server.Services.Ticket.TicketDomainService;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class RiaHopWireTests
    {
        private static RecordingConnection connection;

        [Provider(typeof(Sql2008Provider))]
        private sealed class HelpContext : HelpPageDataClassDataContext
        {
            public HelpContext() : base(connection) { }
        }

        private sealed class HelpService : HelpPageDomainService
        {
            protected override HelpPageDataClassDataContext CreateDataContext() => new HelpContext();
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class BusinessContext : BusinessDataContext
        {
            public BusinessContext() : base(connection) { }
        }

        private sealed class BusinessService : BusinessDomainService
        {
            protected override BusinessDataContext CreateDataContext() => new BusinessContext();
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class SettingContext : BasicSettingDataClassesDataContext
        {
            public SettingContext() : base(connection) { }
        }

        private sealed class SettingService : BasicSettingDomainService
        {
            protected override BasicSettingDataClassesDataContext CreateDataContext() => new SettingContext();
        }

        /// <summary>The domain service's binary endpoint, served by the RIA server stand-in's handler in this process for "jd", an employee.</summary>
        internal sealed class Hop : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();

            public Hop(Type serviceType)
            {
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                Address = new Uri("http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/Service.svc");
                free.Stop();
                listener.Prefixes.Add("http://127.0.0.1:" + Address.Port + "/");
                listener.Start();
                var handler = (IHttpHandler)Activator.CreateInstance(typeof(DomainServiceHttpModule).Assembly.GetType("System.ServiceModel.DomainServices.Hosting.DomainServiceHttpHandler"),
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { serviceType }, null);
                Task.Run(() =>
                {
                    while (true)
                    {
                        HttpListenerContext call;
                        try { call = listener.GetContext(); }
                        catch (Exception) { return; }
                        var worker = new ListenerWorkerRequest(call, "/", AppDomain.CurrentDomain.BaseDirectory);
                        HttpContext.Current = new HttpContext(worker) { User = new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) };
                        handler.ProcessRequest(HttpContext.Current);
                        // The final flush, as HttpRuntime ends a request: the answer goes with its length.
                        typeof(HttpResponse).GetMethod("Flush", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null).Invoke(HttpContext.Current.Response, new object[] { true });
                        worker.EndOfRequest();
                    }
                });
            }

            public Uri Address { get; }

            public void Dispose() => listener.Close();
        }

        private static DataTable Rows(string[] columns, params object[][] rows)
        {
            var table = new DataTable();
            foreach (var (column, i) in columns.Select((c, i) => (c, i)))
                table.Columns.Add(column, rows[0][i].GetType());
            foreach (var row in rows)
                table.Rows.Add(row);
            return table;
        }

        [Fact]
        public void The_ticket_and_storage_services_answer_the_shared_text_conversion()
        {
            var bytes = Encoding.ASCII.GetBytes("Sag 42");
            string ticket = null, storage = null;
            AsUser("jd", 5, 1030, () =>
            {
                using (var hop = new Hop(typeof(TicketDomainService)))
                {
                    var context = new client::WorkBook.Server.Services.Ticket.TicketDomainContext(hop.Address);
                    ticket = DomainServicesServedTests.Await<InvokeOperation<string>>(done => context.ConvertTextBytesToUTF8String(bytes, done, null)).Value;
                }
                using (var hop = new Hop(typeof(StorageProviderDomainService)))
                {
                    var context = new client::WorkBook.Server.Services.StorageProvider.StorageProviderDomainContext(hop.Address);
                    storage = DomainServicesServedTests.Await<InvokeOperation<string>>(done => context.ConvertTextBytesToUTF8String(bytes, done, null)).Value;
                }
            });

            Assert.Equal("Sag 42", ticket);
            Assert.Equal("Sag 42", storage);
        }

        [Fact]
        public void The_help_search_reads_the_pages_whose_title_holds_the_text()
        {
            connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("[dbo].[HelpPageURIMapping]")
                    ? Rows(new[] { "RecordID", "PageID", "Title", "WorkBookLCID", "ApprovalStatus", "VideoID", "URIPath" },
                        new object[] { 31, 7, "VAT codes", 1030, 1, 0, "Setup/Finance/Vat" },
                        new object[] { 32, 8, "Holidays", 1030, 1, 0, "Setup/Holidays" })
                    : new DataTable()
            };
            LoadOperation<client::WorkBook.Server.Services.Help.HelpPageURIFragment> load = null;
            AsUser("jd", 5, 1030, () =>
            {
                using (var hop = new Hop(typeof(HelpService)))
                {
                    var context = new client::WorkBook.Server.Services.Help.HelpPageDomainContext(hop.Address);
                    load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.Help.HelpPageURIFragment>>(done => context.Load(context.SearchHelpPageQuery("vat"), LoadBehavior.RefreshCurrent, done, null));
                }
            });

            Assert.Null(load.Error);
            Assert.Equal(new[] { "31 VAT codes Setup/Finance/Vat" }, load.Entities.Select(e => e.RecordID + " " + e.Title + " " + e.URIPath).ToArray());
        }

        [Fact]
        public void The_businesses_are_read_as_the_clients_business_of_another_namespace()
        {
            connection = new RecordingConnection
            {
                Answer = c => Rows(new[] { "BusinessId", "BusinessName", "BusinessCode", "NaceCode", "IsActive" },
                    new object[] { 3, "Advertising", "ADV", "73.11", true },
                    new object[] { 4, "Accounting", "ACC", "69.20", false })
            };
            LoadOperation<client::WorkBook.Server.Services.Business> load = null;
            AsUser("jd", 5, 1030, () =>
            {
                using (var hop = new Hop(typeof(BusinessService)))
                {
                    var context = new client::WorkBook.Server.Services.BusinessDomainContext(hop.Address);
                    load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.Business>>(done => context.Load(context.GetBusinessesQuery(), LoadBehavior.RefreshCurrent, done, null));
                }
            });

            Assert.Null(load.Error);
            Assert.Contains("FROM [dbo].[Business] AS [t0]", connection.Commands.Single().CommandText);
            Assert.Equal(new[] { "3 Advertising ADV 73.11 True", "4 Accounting ACC 69.20 False" },
                load.Entities.Select(b => b.BusinessId + " " + b.BusinessName + " " + b.BusinessCode + " " + b.NaceCode + " " + b.IsActive).ToArray());
        }

        [Fact]
        public void The_settings_search_counts_its_results()
        {
            connection = new RecordingConnection
            {
                Answer = c => Rows(new[] { "SettingID", "SettingName", "ShortDescription", "LongDescription", "Value", "DefaultValue", "Visible", "DataType", "Category", "ValidValues", "ValidValuesSQL" },
                    new object[] { 12, "VatCode", "VAT code", "The company's VAT code", "25", "25", true, (byte)1, "Finance", "", "" },
                    new object[] { 14, "Holidays", "Holidays", "The holiday calendar", "DK", "DK", true, (byte)1, "Calendar", "", "" })
            };
            LoadOperation<client::WorkBook.Server.Services.Setup.BasicSettings.BasicSetting> load = null;
            AsUser("jd", 5, 1030, () =>
            {
                using (var hop = new Hop(typeof(SettingService)))
                {
                    var context = new client::WorkBook.Server.Services.Setup.BasicSettings.BasicSettingDomainContext(hop.Address);
                    load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.Setup.BasicSettings.BasicSetting>>(done => context.Load(context.SearchBasicSettingsByTextQuery("vat"), LoadBehavior.RefreshCurrent, done, null));
                }
            });

            Assert.Null(load.Error);
            Assert.Equal(new[] { 12 }, load.Entities.Select(s => s.SettingID).ToArray());
            Assert.Equal(1, load.TotalEntityCount);
        }
    }
}
