// The personal expense import (095's PersonalExpenseEntryImportDomainService, with the operations of the client's built
// PersonalExpenseEntryImportDomainContext) as the RIA server stand-in describes and runs it: the
// mapped creditor accounts are those employees are mapped to; parking, transfer, rejection and rescan of import
// details are its invokes.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks two things. The import service's description offers four invoke operations by name,
    /// and its mapped creditor accounts query translates to SQL. Nothing is executed against a
    /// database.
    /// </summary>
    public class PersonalExpenseImportDetailTests
    {
        /// <summary>
        /// Naming Sql2008Provider fixes the SQL dialect, so DataContext.GetCommand can translate
        /// queries on this context without asking a server.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ExpenseImportOnNamedDatabaseContext : PersonalExpenseEntryImportDataClassesDataContext
        {
            public ExpenseImportOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class ExpenseImportOnNamedDatabase : PersonalExpenseEntryImportDomainService
        {
            /// <summary>
            /// A field initializer runs before the base constructor, so Context is set from the
            /// start. CreateDataContext hands out this one instance, so the queries the service
            /// builds belong to the context the test translates them with.
            /// </summary>
            public readonly PersonalExpenseEntryImportDataClassesDataContext Context = new ExpenseImportOnNamedDatabaseContext();
            protected override PersonalExpenseEntryImportDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_mapped_creditor_accounts_are_those_employees_are_mapped_to()
        {
            // GetInvokeOperation answers null for a name the description lacks, so each NotNull
            // checks that operation is offered.
            var description = DomainServiceDescription.GetDescription(typeof(PersonalExpenseEntryImportDomainService));
            Assert.NotNull(description.GetInvokeOperation("ExpenseEntryChangeParking"));
            Assert.NotNull(description.GetInvokeOperation("ExpenseEntryImportDtlTransferData"));
            Assert.NotNull(description.GetInvokeOperation("ExpenseEntryImportReject"));
            Assert.NotNull(description.GetInvokeOperation("ExpenseEntryRescan"));

            // These two AppDomain entries give HttpRuntime an application path and virtual path
            // for the hand-built request and context below.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ExpenseImportOnNamedDatabase())
                {
                    // GetCommand only turns the IQueryable into a DbCommand; CommandText is the
                    // SQL text, and nothing runs.
                    var accounts = service.Context.GetCommand(service.GetMappedCreditorAccounts()).CommandText;

                    // The three fragments show accounts read against the employee mapping view,
                    // correlated on ArpAccId. Aliases t0 and t1 follow LINQ to SQL's numbering, so
                    // reshaping the query can change them.
                    Assert.Contains("FROM [dbo].[ArpAccount] AS [t0]", accounts);
                    Assert.Contains("FROM [dbo].[EmpArpAccountView] AS [t1]", accounts);
                    Assert.Contains("WHERE [t1].[ArpAccId] = [t0].[ArpAccId]", accounts);
                }
            }
            finally
            {
                // Cleared in finally so a later test on this thread does not inherit this request,
                // even after a failed assertion.
                HttpContext.Current = null;
            }
        }
    }
}
