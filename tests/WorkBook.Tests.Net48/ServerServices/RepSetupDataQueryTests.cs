// The report 264 column editor's setup rows (095's FinanceReportsDomainService.GetRepSetupDatas, written for the client's
// FinanceReportsDomainContext.GetRepSetupDatasQuery) as LINQ to SQL sends the query.
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using WorkBook.Server.Services.Setup.FinanceReports;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class RepSetupDataQueryTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class FinanceReportsOnNamedDatabaseContext : FinanceReportsDataClassesDataContext
        {
            public FinanceReportsOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class FinanceReportsOnNamedDatabase : FinanceReportsDomainService
        {
            public readonly FinanceReportsDataClassesDataContext Context = new FinanceReportsOnNamedDatabaseContext();
            protected override FinanceReportsDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_specs_setup_rows_are_the_rows_of_the_report_setup_and_spec()
        {
            InRequest(() =>
            {
                using (var service = new FinanceReportsOnNamedDatabase())
                {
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
    }
}
