// The finance budget's lists (095's FinanceBudgetDomainService, with the operations of the client's built
// FinanceBudgetDomainContext) as the RIA server stand-in runs them: each list through its
// function with the client's parameters; the budget setup's added and deleted accounts and duplicated budget on a
// recording connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using WorkBook.Server.Services.Finance.Budgeting;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class FinanceBudgetListsTests
    {
        /// <summary>
        /// Fixes the context's SQL dialect to SQL Server 2008. Commands can then be translated, or
        /// sent to a recording connection, without a server telling the provider its version.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FinanceBudgetOnNamedDatabaseContext : FinanceBudgetDataClassesDataContext
        {
            public FinanceBudgetOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public FinanceBudgetOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// Gives the test a service whose data context it can reach, either on a connection string
        /// that is never opened or on a connection the test supplies.
        /// </summary>
        private sealed class FinanceBudgetOnNamedDatabase : FinanceBudgetDomainService
        {
            public readonly FinanceBudgetDataClassesDataContext Context;
            public FinanceBudgetOnNamedDatabase() : this(new FinanceBudgetOnNamedDatabaseContext()) { }
            public FinanceBudgetOnNamedDatabase(IDbConnection connection) : this(new FinanceBudgetOnNamedDatabaseContext(connection)) { }
            private FinanceBudgetOnNamedDatabase(FinanceBudgetDataClassesDataContext context) { Context = context; }
            /// <summary>
            /// Returns the one stored context. Queries the service builds can then be passed back
            /// to Context.GetCommand.
            /// </summary>
            protected override FinanceBudgetDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_budget_lists_are_read_through_their_functions()
        {
            // These AppDomain path values let a hand-built HttpContext be created outside a real
            // site. The fake request is then set as HttpContext.Current for the service to find.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new FinanceBudgetOnNamedDatabase())
                {
                    // Each list is a table-valued function. Budget arguments 1 and 5 become the
                    // two parameters @p0 and @p1.
                    Assert.Contains("FROM [dbo].[GetAccountBudgets](@p0, @p1) AS [t0]", service.Context.GetCommand(service.GetAccountBudgets(1, 5)).CommandText);
                    // A null third argument is written as a literal NULL in the call, not as a
                    // parameter. That is why only @p0 and @p1 appear.
                    Assert.Contains("FROM [dbo].[GetDimensionBudgets](@p0, @p1, NULL) AS [t0]", service.Context.GetCommand(service.GetDimensionBudgets(5, 2, null)).CommandText);
                    Assert.Contains("FROM [dbo].[GetRealAccounts](@p0, @p1) AS [t0]", service.Context.GetCommand(service.GetRealAccounts(1, 3)).CommandText);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_budget_setup_adds_and_deletes_each_chosen_account_and_duplicates_a_budget()
        {
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new FinanceBudgetOnNamedDatabase(connection))
                {
                    // Each element of accIds becomes its own procedure call. Accounts 10 and 11
                    // give two FinBud_DtlAdd commands, both for budget 4.
                    Invoke(service, "AddDimensionAccount", new Dictionary<string, object> { { "fbId", 4 }, { "accIds", new List<int> { 10, 11 } } });
                    Invoke(service, "AddNewAccountBudget", new Dictionary<string, object> { { "fbId", 4 }, { "accIds", new List<int> { 12 } } });
                    // The key must match the operation's parameter name. Here that name is accId
                    // even though it carries a list.
                    Invoke(service, "DeleteAccountBudget", new Dictionary<string, object> { { "fbId", 4 }, { "accId", new List<int> { 12, 13 } } });
                    Invoke(service, "DuplicateBudget", new Dictionary<string, object> { { "fbId", 4 }, { "excludeDimensions", true } });
                }
            });

            // Only the first five commands are checked because the sixth is the duplicate call.
            // The regex takes the procedure name between [dbo].[ and ], and ValueOf adds its
            // @AccId. The expected order shows the calls go out in invocation order and, within a
            // call, in list order.
            Assert.Equal(
                new[] { "FinBud_DtlAdd 10", "FinBud_DtlAdd 11", "FinBud_AccAdd 12", "FinBud_AccDel 12", "FinBud_AccDel 13" },
                connection.Commands.Take(5).Select(c => Regex.Match(c.CommandText, @"\[dbo\]\.\[(\w+)\]").Groups[1].Value + " " + ValueOf(c, "@AccId")));
            // Every add and delete carries budget 4 as @FbId.
            Assert.All(connection.Commands.Take(5), c => Assert.Equal(4, ValueOf(c, "@FbId")));
            var duplicate = connection.Commands[5];
            // The duplicate call returns the new budget id through the OUTPUT parameter @FbId. The
            // budget being copied, 4, goes to @CopyFbId, which is bound as @p1.
            Assert.Contains("[dbo].[FinBud_Duplicate] @UID = @p0, @CopyFbId = @p1, @FbId = @p2 OUTPUT", duplicate.CommandText);
            Assert.Equal(4, Parameter(duplicate, "@p1"));
        }
    }
}
