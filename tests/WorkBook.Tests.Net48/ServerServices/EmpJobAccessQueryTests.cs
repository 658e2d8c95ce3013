// The expense entry page's job panel query (095's DisbursementDomainService.GetEmpJobAccess, written for the client's
// DisbursementDomainContext.GetEmpJobAccessQuery) as LINQ to SQL sends it.
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks only the SQL that LINQ to SQL would send for the job panel query.
    /// DataContext.GetCommand translates a query without running it, so no database is reached and
    /// the connection string never has to name a real server.
    /// </summary>
    public class EmpJobAccessQueryTests
    {
        /// <summary>
        /// The Provider attribute sets the SQL dialect to SQL Server 2008 for this context, so the
        /// translation does not depend on which server a connection would reach.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class DisbursementOnNamedDatabaseContext : DisbursementDataClassesDataContext
        {
            /// <summary>
            /// The data source names no server and is never opened. The catalog name only gives the
            /// connection string a database to name.
            /// </summary>
            public DisbursementOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// A test can pass its own IDbConnection here, such as the recording connection that
            /// OtherClientCallsTests uses.
            /// </summary>
            public DisbursementOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        // OtherClientCallsTests' time and expense test uses it too, on a recording connection.
        internal sealed class DisbursementOnNamedDatabase : DisbursementDomainService
        {
            /// <summary>
            /// This is the same instance that CreateDataContext returns. The test can therefore
            /// call GetCommand on the very context that the service's queries were built against.
            /// </summary>
            public readonly DisbursementDataClassesDataContext Context;
            public DisbursementOnNamedDatabase() : this(new DisbursementOnNamedDatabaseContext()) { }
            public DisbursementOnNamedDatabase(IDbConnection connection) : this(new DisbursementOnNamedDatabaseContext(connection)) { }
            private DisbursementOnNamedDatabase(DisbursementDataClassesDataContext context) { Context = context; }
            /// <summary>
            /// Returning the stored context instead of a new one ties the service's queries to
            /// Context; GetCommand on a different context would not translate them.
            /// </summary>
            protected override DisbursementDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void An_employees_jobs_are_the_access_rows_of_the_employee_in_the_company()
        {
            InRequest(() =>
            {
                using (var service = new DisbursementOnNamedDatabase())
                {
                    // Employee 17 and company 3 become @p0 and @p1, in the order their conditions
                    // appear in the WHERE clause. The asserts below check that order.
                    var command = service.Context.GetCommand(service.GetEmpJobAccess(17, 3));
                    var sql = command.CommandText;

                    Assert.Contains("FROM [dbo].[EmpJobAccess] AS [t0]", sql);
                    Assert.Contains("[t0].[EmpId] = @p0", sql);
                    Assert.Contains("[t0].[CompId] = @p1", sql);
                    // Only the JobName column's presence in the text is checked. Whether it is
                    // selected or sorted on is left open.
                    Assert.Contains("[t0].[JobName]", sql);
                    Assert.Equal(17, command.Parameters[0].Value);
                    Assert.Equal(3, command.Parameters[1].Value);
                }
            });
        }
    }
}
