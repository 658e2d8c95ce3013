// The report domain service (095's ReportDomainService) run as the RIA server stand-in
// runs a submit: report parameter data is a user's own, so inserting a row of another user is refused before anything
// is written (no database is opened); the report tree's procedure call on a recording connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Report;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// One test checks that a submit is refused, and two check the commands a query sends and how a
    /// stored row is read, on a recording connection.
    /// </summary>
    public class ReportParameterDataOwnerTests
    {
        /// <summary>
        /// Answers IPrincipal with the given principal and any other service type with null.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        /// <summary>
        /// The SQL Server 2008 provider is used only for the recording connection case, so its
        /// command text has one known form.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ReportContext : ReportDataClassesDataContext
        {
            public ReportContext(IDbConnection connection) : base(connection) { }
        }

        // The data context on a named database (never opened: the refusal comes first), or on a recording connection.
        private sealed class ReportOnNamedDatabase : ReportDomainService
        {
            /// <summary>
            /// Null when built with no arguments, which picks the named database in
            /// CreateDataContext.
            /// </summary>
            private readonly IDbConnection connection;
            public ReportOnNamedDatabase() { }
            public ReportOnNamedDatabase(IDbConnection connection) { this.connection = connection; }
            protected override ReportDataClassesDataContext CreateDataContext()
                => connection == null ? new ReportDataClassesDataContext("Data Source=(none);Initial Catalog=wb") : new ReportContext(connection);
        }

        [Fact]
        public void Parameter_data_of_another_user_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new ReportOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    // UID 5 is not the service's user id, which makes the row another user's.
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, new RepParmData { UID = 5, RepId = 351 }, null, DomainOperation.Insert) });

                    // Record.Exception returns null when nothing is thrown, so a Submit that
                    // succeeds fails the IsType check; the refusal must be a
                    // NotImplementedException.
                    Assert.IsType<NotImplementedException>(Record.Exception(() => service.Submit(changes)));
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_report_tree_loads_every_report_the_user_may_see_without_a_page_uri()
        {
            var connection = new RecordingConnection();
            AsUser("ot59report", 7, 1033, () =>
            {
                using (var service = new ReportOnNamedDatabase(connection))
                {
                    Assert.Empty(Query(service, "GetAvailableGroupReports", new Dictionary<string, object>()));
                }
            });

            // Checked first because Assert.All passes on an empty list, so a service that sent no
            // command would otherwise pass.
            Assert.NotEmpty(connection.Commands);
            Assert.All(connection.Commands, c =>
            {
                // Every command calls the procedure with user id 7 as @UID, and @URI is DBNull,
                // sent as SQL NULL, because no page URI is given.
                Assert.Contains("[dbo].[RepGetReportListSL] @UID = @p0, @LCID = @p1, @URI = @p2", c.CommandText);
                Assert.Equal(7, Parameter(c, "@p0"));
                Assert.Equal(DBNull.Value, Parameter(c, "@p2"));
            });
        }

        [Fact]
        public void A_stored_parameter_row_without_an_output_currency_is_read()
        {
            // Every command is answered with one row: RepId 351, UID 7 and a null
            // OutputCurrencyID.
            var connection = new RecordingConnection { Answer = c => Rows<RepParmData>(r => { r["RepId"] = 351; r["UID"] = 7; r["OutputCurrencyID"] = DBNull.Value; }) };
            // Declared outside the lambda so it can be checked after AsUser returns.
            RepParmData item = null;
            AsUser("ot59report", 7, 1033, () =>
            {
                using (var service = new ReportOnNamedDatabase(connection))
                {
                    item = service.GetRepParmDataId(351);
                }
            });

            // The DBNull column is read as null on the entity.
            Assert.Null(item.OutputCurrencyID);
        }
    }
}
