// The general approval setup's pick lists (095's GeneralApprovalDomainService, with the operations of the client's
// built GeneralApprovalDomainContext) as the RIA server stand-in runs them: the active employees
// with initials and the dimension roles, read through the LINQ to SQL context; the company's approval roles of a type on a
// recording connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class GeneralApprovalPickListTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class GeneralApprovalOnNamedDatabaseContext : GeneralApprovalDataClassesDataContext
        {
            public GeneralApprovalOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// The second constructor puts the context on a caller-supplied connection. This lets a
            /// test capture the commands the service sends instead of only translating them.
            /// </summary>
            public GeneralApprovalOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class GeneralApprovalOnNamedDatabase : GeneralApprovalDomainService
        {
            public readonly GeneralApprovalDataClassesDataContext Context;
            /// <summary>
            /// Both public constructors pass through the private one, so Context is set once and
            /// CreateDataContext always returns that same instance.
            /// </summary>
            public GeneralApprovalOnNamedDatabase() : this(new GeneralApprovalOnNamedDatabaseContext()) { }
            public GeneralApprovalOnNamedDatabase(IDbConnection connection) : this(new GeneralApprovalOnNamedDatabaseContext(connection)) { }
            private GeneralApprovalOnNamedDatabase(GeneralApprovalDataClassesDataContext context) { Context = context; }
            protected override GeneralApprovalDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_active_employees_and_the_dimension_roles_are_read()
        {
            // The app paths and the fake request let an HttpContext exist outside a web host while
            // the two queries are built.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new GeneralApprovalOnNamedDatabase())
                {
                    var employees = service.Context.GetCommand(service.GetRessWithInitials()).CommandText;
                    // Neither query is executed; GetCommand only renders their SQL on the
                    // named-database context.
                    var roles = service.Context.GetCommand(service.GetDimensionRole()).CommandText;

                    Assert.Contains("[t0].[ResInitials]", employees);
                    // Active employees of one type are selected. The RessAktiv flag is a literal,
                    // and the type arrives as the single parameter @p0.
                    Assert.Contains("WHERE ([t0].[RessAktiv] = 1) AND ([t0].[RessTypeID] = @p0)", employees);
                    Assert.Contains("FROM [dbo].[DimensionRole] AS [t0]", roles);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_approval_setup_loads_the_companys_roles_of_the_approval_type_with_their_names_currency_and_what_their_type_allows()
        {
            // The connection is shared with the service below. It keeps the commands it is given
            // in order, so their SQL and parameters can be checked after the request ends.
            var connection = new RecordingConnection();

            AsUser("setup57approval", 57, 1030, () =>
            {
                using (var service = new GeneralApprovalOnNamedDatabase(connection))
                {
                    // The operation is called by name with compId 3 and approvalTypeId 5, and its
                    // result is required to be empty.
                    Assert.Empty(Query(service, "GetGeneralApproval", new Dictionary<string, object> { { "compId", 3 }, { "approvalTypeId", 5 } }).Cast<object>());
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // The assertions rely on order: command 0 must be the currency lookup and command 1
            // the roles query.
            var currency = connection.Commands[0];
            Assert.Contains("[t1].[IsoCode]", currency.CommandText);
            Assert.Contains("INNER JOIN [dbo].[Currency] AS [t1] ON [t0].[CurrencyID] = ([t1].[CurrencyID])", currency.CommandText);
            // The value is 3. The compId argument and the SelectedCompany cookie are both 3, so
            // this check cannot tell which of them supplied it.
            Assert.Equal(3, Parameter(currency, "@p0"));
            var roles = connection.Commands[1].CommandText;
            Assert.Contains("INNER JOIN [dbo].[ApprovalRole] AS [t1] ON [t0].[RecordId] = [t1].[RecordId]", roles);
            Assert.Contains("[dbo].[EnumTable](@p0)", roles);
            Assert.Contains("LEFT OUTER JOIN", roles);
            Assert.Contains("[dbo].[ApprovalRoleTypeReference]", roles);
            // Here @p2 and @p3 carry compId 3 and approvalTypeId 5 from the call into the
            // ApprovalRole filter.
            Assert.Contains("([t1].[CompId] = @p2) AND ([t1].[ApprovalTypeId] = @p3)", roles);
            Assert.Contains("ORDER BY [t0].[Priority]", roles);
            // All four parameters are read by name from @p0 to @p3, and their values must match
            // exactly in order. @p0 is the value passed to EnumTable, and the final 3 and 5 are
            // the call's compId and approvalTypeId.
            Assert.Equal(new object[] { 676, 5, 3, 5 }, Enumerable.Range(0, 4).Select(n => Parameter(connection.Commands[1], "@p" + n)).ToArray());
        }
    }
}
