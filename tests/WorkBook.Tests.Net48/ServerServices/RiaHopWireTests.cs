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
using System.Reflection;
using System.ServiceModel.DomainServices.Client;
using System.Text;
using System.Web;
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries;
using WorkBook.Server.Services.Help;
using WorkBook.Server.Services.Setup.BasicSettings;
using WorkBook.Server.Services.StorageProvider;
using TicketDomainService = WorkBook.Server.Services.Ticket.TicketDomainService;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Serves several domain services in this process over a recording connection. The client's
    /// generated contexts load or invoke through them. Tests in one xUnit class never run in
    /// parallel, so they can share the static connection.
    /// </summary>
    public class RiaHopWireTests
    {
        /// <summary>
        /// The handler makes the services through parameterless constructors, so every context here
        /// takes its connection from this field. Each test assigns it before serving.
        /// </summary>
        private static RecordingConnection connection;

        /// <summary>
        /// Makes LINQ to SQL write SQL Server 2008 text, as the command text checks expect.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class HelpContext : HelpPageDataClassDataContext
        {
            /// <summary>
            /// Reads the static when the context is made, during a request, so it takes the
            /// connection the running test set.
            /// </summary>
            public HelpContext() : base(connection) { }
        }

        private sealed class HelpService : HelpPageDomainService
        {
            protected override HelpPageDataClassDataContext CreateDataContext() => new HelpContext();
        }

        /// <summary>
        /// Like the help context, the business context reads the shared connection when it is made
        /// and translates for SQL Server 2008.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class BusinessContext : BusinessDataContext
        {
            public BusinessContext() : base(connection) { }
        }

        private sealed class BusinessService : BusinessDomainService
        {
            /// <summary>
            /// Each CreateDataContext call makes a new context on the current connection, as the
            /// other services here do.
            /// </summary>
            protected override BusinessDataContext CreateDataContext() => new BusinessContext();
        }

        /// <summary>
        /// The settings context follows the same pattern, translating for SQL Server 2008 on the
        /// shared connection.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SettingContext : BasicSettingDataClassesDataContext
        {
            public SettingContext() : base(connection) { }
        }

        private sealed class SettingService : BasicSettingDomainService
        {
            protected override BasicSettingDataClassesDataContext CreateDataContext() => new SettingContext();
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ExpenditureContext : EmployeeExpenditureDataClassesDataContext
        {
            public ExpenditureContext() : base(connection) { }
        }

        /// <summary>
        /// The subscription context follows the same pattern on the shared connection.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SubscriptionContext : WorkBook.Server.Services.FinanceAdministrator.Subscription.SubscriptionDataClassesDataContext
        {
            public SubscriptionContext() : base(connection) { }
        }

        private sealed class SubscriptionService : WorkBook.Server.Services.FinanceAdministrator.Subscription.SubscriptionDomainService
        {
            protected override WorkBook.Server.Services.FinanceAdministrator.Subscription.SubscriptionDataClassesDataContext CreateDataContext() => new SubscriptionContext();
        }

        private sealed class ExpenditureService : EmployeeExpenditureService
        {
            /// <summary>
            /// Runs when the handler makes the service, inside a request. HttpContext.Current must
            /// be set there, or the cookie cannot be added.
            /// </summary>
            public ExpenditureService()
            {
                // The company the client chose (the cookie SetCurrentCompany sets), read on the same recording connection.
                HttpContext.Current.Request.Cookies.Add(new HttpCookie("SelectedCompany", "3"));
                // The private utilityContext field of the generic base is replaced by reflection,
                // so the base's utility reads go to the recording connection too. If the field
                // name does not match, GetField returns null and SetValue throws.
                typeof(WorkBookDomainService<EmployeeExpenditureDataClassesDataContext>).GetField("utilityContext", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(this, new UtilityDataClassesDataContext(connection));
            }

            /// <summary>
            /// The expense entries are read through a new context on the shared connection.
            /// </summary>
            protected override EmployeeExpenditureDataClassesDataContext CreateDataContext() => new ExpenditureContext();
        }

        [Fact]
        public void The_ticket_and_storage_services_answer_the_shared_text_conversion()
        {
            // ASCII text encodes to the same bytes as UTF-8, so the decoded string must equal the
            // input.
            var bytes = Encoding.ASCII.GetBytes("Sag 42");
            string ticket = null, storage = null;
            // Each service is served by its own site, disposed before the next is made.
            using (var hop = new InProcessSite(typeof(TicketDomainService), "wire"))
            {
                var context = new client::WorkBook.Server.Services.Ticket.TicketDomainContext(new Uri(hop.Address + "Service.svc"));
                // Await returns the finished invoke, and Value holds the string the server
                // returned.
                ticket = DomainServicesServedTests.Await<InvokeOperation<string>>(done => context.ConvertTextBytesToUTF8String(bytes, done, null)).Value;
            }
            using (var hop = new InProcessSite(typeof(StorageProviderDomainService), "wire"))
            {
                var context = new client::WorkBook.Server.Services.StorageProvider.StorageProviderDomainContext(new Uri(hop.Address + "Service.svc"));
                storage = DomainServicesServedTests.Await<InvokeOperation<string>>(done => context.ConvertTextBytesToUTF8String(bytes, done, null)).Value;
            }

            Assert.Equal("Sag 42", ticket);
            Assert.Equal("Sag 42", storage);
        }

        [Fact]
        public void The_help_search_reads_the_pages_whose_title_holds_the_text()
        {
            // Commands naming the mapping table get two rows, with titles "VAT codes" and
            // "Holidays". Any other command gets an empty table.
            connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("[dbo].[HelpPageURIMapping]")
                    ? Rows<HelpPageUriID>(
                        r => { r["RecordID"] = 31; r["PageID"] = 7; r["Title"] = "VAT codes"; r["WorkBookLCID"] = 1030; r["ApprovalStatus"] = 1; r["URIPath"] = "Setup/Finance/Vat"; },
                        r => { r["RecordID"] = 32; r["PageID"] = 8; r["Title"] = "Holidays"; r["WorkBookLCID"] = 1030; r["ApprovalStatus"] = 1; r["URIPath"] = "Setup/Holidays"; })
                    : new DataTable()
            };
            LoadOperation<client::WorkBook.Server.Services.Help.HelpPageURIFragment> load = null;
            using (var hop = new InProcessSite(typeof(HelpService), "wire"))
            {
                var context = new client::WorkBook.Server.Services.Help.HelpPageDomainContext(new Uri(hop.Address + "Service.svc"));
                // RefreshCurrent replaces values already in the context with the loaded ones.
                load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.Help.HelpPageURIFragment>>(done => context.Load(context.SearchHelpPageQuery("vat"), LoadBehavior.RefreshCurrent, done, null));
            }

            Assert.Null(load.Error);
            // Both rows were answered whatever the SQL said, yet only one arrives. The title match
            // is applied after the rows are read, and ignores case: "vat" finds "VAT codes".
            Assert.Equal(new[] { "31 VAT codes Setup/Finance/Vat" }, load.Entities.Select(e => e.RecordID + " " + e.Title + " " + e.URIPath).ToArray());
        }

        [Fact]
        public void The_businesses_are_read_as_the_clients_business_of_another_namespace()
        {
            // The rows are shaped by the server's Setup.Business type. The client receives them as
            // its Business type of another namespace.
            connection = new RecordingConnection
            {
                Answer = c => Rows<WorkBook.Server.Services.Setup.Business>(
                    r => { r["BusinessId"] = 3; r["BusinessName"] = "Advertising"; r["BusinessCode"] = "ADV"; r["NaceCode"] = "73.11"; r["IsActive"] = true; },
                    r => { r["BusinessId"] = 4; r["BusinessName"] = "Accounting"; r["BusinessCode"] = "ACC"; r["NaceCode"] = "69.20"; r["IsActive"] = false; })
            };
            LoadOperation<client::WorkBook.Server.Services.Business> load = null;
            using (var hop = new InProcessSite(typeof(BusinessService), "wire"))
            {
                var context = new client::WorkBook.Server.Services.BusinessDomainContext(new Uri(hop.Address + "Service.svc"));
                load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.Business>>(done => context.Load(context.GetBusinessesQuery(), LoadBehavior.RefreshCurrent, done, null));
            }

            Assert.Null(load.Error);
            // The load sends exactly one command, the select from Business.
            Assert.Contains("FROM [dbo].[Business] AS [t0]", connection.Commands.Single().CommandText);
            // Every field crosses, including IsActive false on the second business.
            Assert.Equal(new[] { "3 Advertising ADV 73.11 True", "4 Accounting ACC 69.20 False" },
                load.Entities.Select(b => b.BusinessId + " " + b.BusinessName + " " + b.BusinessCode + " " + b.NaceCode + " " + b.IsActive).ToArray());
        }

        [Fact]
        public void The_settings_search_counts_its_results()
        {
            // Two settings are answered; only the first mentions VAT.
            connection = new RecordingConnection
            {
                Answer = c => Rows<BasicSetting>(
                    r => { r["SettingID"] = 12; r["SettingName"] = "VatCode"; r["ShortDescription"] = "VAT code"; r["LongDescription"] = "The company's VAT code"; r["Value"] = "25"; r["DefaultValue"] = "25"; r["Visible"] = true; r["DataType"] = (byte)1; r["Category"] = "Finance"; },
                    r => { r["SettingID"] = 14; r["SettingName"] = "Holidays"; r["ShortDescription"] = "Holidays"; r["LongDescription"] = "The holiday calendar"; r["Value"] = "DK"; r["DefaultValue"] = "DK"; r["Visible"] = true; r["DataType"] = (byte)1; r["Category"] = "Calendar"; })
            };
            LoadOperation<client::WorkBook.Server.Services.Setup.BasicSettings.BasicSetting> load = null;
            using (var hop = new InProcessSite(typeof(SettingService), "wire"))
            {
                var context = new client::WorkBook.Server.Services.Setup.BasicSettings.BasicSettingDomainContext(new Uri(hop.Address + "Service.svc"));
                load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.Setup.BasicSettings.BasicSetting>>(done => context.Load(context.SearchBasicSettingsByTextQuery("vat"), LoadBehavior.RefreshCurrent, done, null));
            }

            Assert.Null(load.Error);
            // As with the help search, both rows come back from the connection and the text match
            // keeps only the VAT setting.
            Assert.Equal(new[] { 12 }, load.Entities.Select(s => s.SettingID).ToArray());
            // The total count is that of the matches, 1, not of the two rows read.
            Assert.Equal(1, load.TotalEntityCount);
        }

        [Fact]
        public void The_employee_expenditure_list_keeps_every_expense_entry_of_one_job()
        {
            // The company query is answered with company 3, matching the selected-company cookie.
            // Every other command gets two expense entries of the same job, 40.
            connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("FROM [dbo].[Comp] AS [t0]")
                    ? Rows<WorkBook.Server.BusinessLogic.CurrentCompany>(r => r["CompID"] = 3)
                    : Rows<ExpenseEntry>(
                        r => { r["RecID"] = 71; r["EmpName"] = "Hanne"; r["JobID"] = 40; r["Description"] = "Taxi"; r["CompId"] = 3; },
                        r => { r["RecID"] = 72; r["EmpName"] = "Hanne"; r["JobID"] = 40; r["Description"] = "Hotel"; r["CompId"] = 3; })
            };
            // Declared outside the site's scope so the context's entity set can be read after the
            // site is gone.
            client::WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries.EmployeeExpenditureContext context = null;
            LoadOperation<client::WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries.ExpenseEntry> load = null;
            using (var hop = new InProcessSite(typeof(ExpenditureService), "wire"))
            {
                context = new client::WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries.EmployeeExpenditureContext(new Uri(hop.Address + "Service.svc"));
                // The view's load (KeepCurrent), whose entity set the entries list shows.
                load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries.ExpenseEntry>>(done => context.Load(context.GetExpenseEntryListQuery(), LoadBehavior.KeepCurrent, done, null));
            }

            Assert.Null(load.Error);
            // Both entries of job 40 stay in the context's entity set. Entries sharing a job are
            // not merged into one.
            Assert.Equal(new[] { "71 40 Taxi", "72 40 Hotel" }, context.ExpenseEntries.Select(e => e.RecID + " " + e.JobID + " " + e.Description).ToArray());
        }

        [Fact]
        public void A_commission_detail_without_an_account_reaches_the_client_with_no_account()
        {
            // The first detail has no account (DBNull); the second has account 4410.
            connection = new RecordingConnection
            {
                Answer = c => Rows<WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsCustCommissionDetail>(
                    r => { r["RecordId"] = 81; r["CommissionId"] = 9; r["ArpAccId"] = DBNull.Value; r["CommissionTypeId"] = 1; },
                    r => { r["RecordId"] = 82; r["CommissionId"] = 9; r["ArpAccId"] = 4410; r["CommissionTypeId"] = 1; })
            };
            client::WorkBook.Server.Services.FinanceAdministrator.Subscription.SubscriptionDomainContext context = null;
            LoadOperation<client::WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsCustCommissionDetail> load = null;
            using (var hop = new InProcessSite(typeof(SubscriptionService), "wire"))
            {
                context = new client::WorkBook.Server.Services.FinanceAdministrator.Subscription.SubscriptionDomainContext(new Uri(hop.Address + "Service.svc"));
                // KeepCurrent leaves values already in the context as they are. The context starts
                // empty here, so both details are added.
                load = DomainServicesServedTests.Await<LoadOperation<client::WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsCustCommissionDetail>>(done => context.Load(context.GetSubsCustCommissionDetailQuery(9), LoadBehavior.KeepCurrent, done, null));
            }

            Assert.Null(load.Error);
            // Ordered by RecordId. The cast to object lets ?? print "-" for a missing account, so
            // "81 -" shows the DBNull arrived as null.
            Assert.Equal(new[] { "81 -", "82 4410" }, context.SubsCustCommissionDetails.OrderBy(d => d.RecordId).Select(d => d.RecordId + " " + ((object)d.ArpAccId ?? "-")).ToArray());
        }
    }
}
