// The finance budget's lists (095's FinanceBudgetDomainService, with the operations of the client's built
// FinanceBudgetDomainContext written for issue #29) as the RIA server stand-in runs them: each list through its
// function with the client's parameters.
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Web;
using WorkBook.Server.Services.Finance.Budgeting;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class FinanceBudgetListsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class FinanceBudgetOnNamedDatabaseContext : FinanceBudgetDataClassesDataContext
        {
            public FinanceBudgetOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public FinanceBudgetOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        // OtherClientCallsTests' budget setup uses it too, on a recording connection.
        internal sealed class FinanceBudgetOnNamedDatabase : FinanceBudgetDomainService
        {
            public readonly FinanceBudgetDataClassesDataContext Context;
            public FinanceBudgetOnNamedDatabase() : this(new FinanceBudgetOnNamedDatabaseContext()) { }
            public FinanceBudgetOnNamedDatabase(IDbConnection connection) : this(new FinanceBudgetOnNamedDatabaseContext(connection)) { }
            private FinanceBudgetOnNamedDatabase(FinanceBudgetDataClassesDataContext context) { Context = context; }
            protected override FinanceBudgetDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_budget_lists_are_read_through_their_functions()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new FinanceBudgetOnNamedDatabase())
                {
                    Assert.Contains("FROM [dbo].[GetAccountBudgets](@p0, @p1) AS [t0]", service.Context.GetCommand(service.GetAccountBudgets(1, 5)).CommandText);
                    Assert.Contains("FROM [dbo].[GetDimensionBudgets](@p0, @p1, NULL) AS [t0]", service.Context.GetCommand(service.GetDimensionBudgets(5, 2, null)).CommandText);
                    Assert.Contains("FROM [dbo].[GetRealAccounts](@p0, @p1) AS [t0]", service.Context.GetCommand(service.GetRealAccounts(1, 3)).CommandText);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
