// The report 264 column editor's setup rows (095's FinanceReportsDomainService.GetRepSetupDatas, written for the client's
// FinanceReportsDomainContext.GetRepSetupDatasQuery) as LINQ to SQL sends the query; report 308's setup loads and its
// added group on a recording connection.
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.FinanceReports;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using FinanceReports = WorkBook.Server.Services.Setup.FinanceReports;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// One test checks the SQL of a query that is only translated; the other runs four queries and
    /// an insert on a recording connection and checks each command in the order it was sent.
    /// </summary>
    public class RepSetupDataQueryTests
    {
        /// <summary>
        /// Fixes the provider to SQL Server 2008, so the generated SQL has one known form for the
        /// asserts.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FinanceReportsOnNamedDatabaseContext : FinanceReportsDataClassesDataContext
        {
            public FinanceReportsOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// Used by the second test, so every command the context sends goes to the given
            /// connection.
            /// </summary>
            public FinanceReportsOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class FinanceReportsOnNamedDatabase : FinanceReportsDomainService
        {
            public readonly FinanceReportsDataClassesDataContext Context;
            public FinanceReportsOnNamedDatabase() : this(new FinanceReportsOnNamedDatabaseContext()) { }
            public FinanceReportsOnNamedDatabase(IDbConnection connection) : this(new FinanceReportsOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors end here, so the service and the test share one context, on
            /// a named database or on the given connection.
            /// </summary>
            private FinanceReportsOnNamedDatabase(FinanceReportsDataClassesDataContext context) { Context = context; }
            /// <summary>
            /// Returns the shared context on every call rather than a new one.
            /// </summary>
            protected override FinanceReportsDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_specs_setup_rows_are_the_rows_of_the_report_setup_and_spec()
        {
            InRequest(() =>
            {
                using (var service = new FinanceReportsOnNamedDatabase())
                {
                    // Report 264 and spec 12 become @p0 and @p1 in that order, which is checked by
                    // value below.
                    var command = service.Context.GetCommand(service.GetRepSetupDatas(264, 12));
                    var sql = command.CommandText;

                    Assert.Contains("FROM [dbo].[RepSetupData] AS [t0]", sql);
                    Assert.Contains("[t0].[RepSetupId] = @p0", sql);
                    Assert.Contains("[t0].[SpecNum] = @p1", sql);
                    Assert.Equal(264, command.Parameters[0].Value);
                    Assert.Equal(12, command.Parameters[1].Value);
                }
            });
        }

        [Fact]
        public void Report_308s_setup_loads_its_groups_the_accounts_of_every_company_a_groups_lines_and_adds_a_group()
        {
            // Each INSERT is answered with a single value 12, and every other command with an
            // empty table, so the four queries come back empty.
            var connection = new RecordingConnection { Answer = c => c.CommandText.StartsWith("INSERT") ? OneValue(12) : new DataTable() };

            // The SelectedCompany cookie carries 3, the same value as the CompId in the insert
            // below, and 57 is the same value as its UpdateResId.
            AsUser("setup57report", 57, 1030, () =>
            {
                using (var service = new FinanceReportsOnNamedDatabase(connection))
                {
                    // Each query runs on the recording connection, so its command is recorded in
                    // call order; the empty results come from the empty tables.
                    Assert.Empty(Query(service, "GetRepSetup1", new Dictionary<string, object>()).Cast<object>());
                    Assert.Empty(Query(service, "GetFinAccount2", new Dictionary<string, object>()).Cast<object>());
                    Assert.Empty(Query(service, "GetRepSetupGrp", new Dictionary<string, object> { { "repSetupId", 5 } }).Cast<object>());
                    Assert.Empty(Query(service, "GetRepSetupGrpDtl", new Dictionary<string, object> { { "GrpId", 9 } }).Cast<object>());
                }
                // A second service on the same connection, so the insert is recorded after the
                // four queries.
                using (var service = new FinanceReportsOnNamedDatabase(connection))
                {
                    Submit(service, new ChangeSetEntry(1, new FinanceReports.RepSetup1 { RepId = 308, CompId = 3, Title = "Group result", UpdateResId = 57 }, null, DomainOperation.Insert));
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // Indexed in the order sent: 0 to 3 are the four queries, and 4 is the insert.
            var groups = connection.Commands[0];
            Assert.Contains("FROM [dbo].[RepSetup] AS [t0]", groups.CommandText);
            Assert.Contains("WHERE [t0].[RepId] = @p0", groups.CommandText);
            Assert.Equal(308, Parameter(groups, "@p0"));
            var accounts = connection.Commands[1].CommandText;
            Assert.Contains("FROM [dbo].[FinAccount] AS [t0]", accounts);
            Assert.Contains("INNER JOIN [dbo].[RessSel] AS [t1] ON [t0].[CompId] = [t1].[SelID]", accounts);
            // Each account's label is built in SQL from the company initial, the account number
            // and the description, joined by two parameter values.
            Assert.Contains("((([t1].[Initial] + @p0) + [t0].[AccNo]) + @p1) + [t0].[AccDesc] AS [value]", accounts);
            Assert.Contains("ORDER BY [t2].[Initial], [t2].[LineNum]", accounts);
            Assert.Contains("FROM [dbo].[RepSetupGrp] AS [t0]", connection.Commands[2].CommandText);
            // The group query's repSetupId 5 arrives as @p0; the detail query's GrpId 9 does the
            // same below.
            Assert.Equal(5, Parameter(connection.Commands[2], "@p0"));
            Assert.Contains("FROM [dbo].[RepSetupGrpDtl] AS [t0]", connection.Commands[3].CommandText);
            Assert.Equal(9, Parameter(connection.Commands[3], "@p0"));
            var insert = connection.Commands[4];
            Assert.StartsWith("INSERT INTO [dbo].[RepSetup]([RepId], [CompId], [Title], [UpdateResId], [UpdateDate], [UpdateType])", insert.CommandText);
            // Only the four values set on the entity are compared; UpdateDate and UpdateType are
            // in the column list but not checked.
            Assert.Equal(new object[] { 308, 3, "Group result", 57 }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(p => Parameter(insert, p)).ToArray());
        }
    }
}
