// The personal expense types' setup (095's EntryConfigurationDomainService, with the operations of the client's built
// EntryConfigurationDomainContext) as the RIA server stand-in describes and runs it: a type's
// company rows and the activities in the user's language read through its LINQ to SQL context; a type is added and
// removed by its procedures.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.Finance;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PersonalExpenseTypeSetupTests
    {
        /// <summary>
        /// Naming Sql2008Provider fixes the SQL dialect, so GetCommand can translate without a
        /// server.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class EntryConfigurationOnNamedDatabaseContext : EntryConfigurationDataContext
        {
            public EntryConfigurationOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class EntryConfigurationOnNamedDatabase : EntryConfigurationDomainService
        {
            public readonly EntryConfigurationDataContext Context = new EntryConfigurationOnNamedDatabaseContext();
            /// <summary>
            /// Returns the one Context instance, so queries built by the service translate on the
            /// context the test holds.
            /// </summary>
            protected override EntryConfigurationDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_types_company_rows_are_read_and_types_are_added_and_removed_by_procedure()
        {
            // The description is read by reflection from the service type; no instance is needed
            // for these checks.
            var description = DomainServiceDescription.GetDescription(typeof(EntryConfigurationDomainService));
            // Adding a type answers an int to the caller, while removing one answers nothing.
            Assert.Equal(typeof(int), description.GetInvokeOperation("InsertExpenseEntryType").ReturnType);
            Assert.Equal(typeof(void), description.GetInvokeOperation("RemoveExpenseEntryType").ReturnType);
            // GetSubmitMethod answers null if the service has no update method for
            // ExpenseEntryTypeComp, which would leave the client unable to submit changed company
            // rows.
            Assert.NotNull(description.GetSubmitMethod(typeof(ExpenseEntryTypeComp), DomainOperation.Update));

            // Gives HttpRuntime the paths the hand-built HttpContext below needs outside a web
            // host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new EntryConfigurationOnNamedDatabase())
                {
                    // The single argument 5 appears as @p0 in the WHERE on ExpenseEntryTypeId, a
                    // parameter rather than a literal.
                    var comps = service.Context.GetCommand(service.GetExpenseEntryTypeComps(5)).CommandText;
                    // GetExpenseEntryMCC takes no arguments; only its source table is checked.
                    var mcc = service.Context.GetCommand(service.GetExpenseEntryMCC()).CommandText;

                    Assert.Contains("FROM [dbo].[ExpenseEntryTypeComp] AS [t0]", comps);
                    Assert.Contains("WHERE [t0].[ExpenseEntryTypeId] = @p0", comps);
                    Assert.Contains("FROM [dbo].[ExpenseEntryMcc] AS [t0]", mcc);
                }
            }
            finally
            {
                // Reset in finally so the next test on this thread starts without this request,
                // even if an assertion fails.
                HttpContext.Current = null;
            }
        }
    }
}
