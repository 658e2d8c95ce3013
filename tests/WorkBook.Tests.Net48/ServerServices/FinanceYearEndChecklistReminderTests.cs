// The finance year end, the monthly checklist's companies and the debtor reminders' operations and texts (095's
// FinanceEndDomainService, MonthlyChecklistDomainService and DebtorReminderManagementDomainService, with the operations
// of the client's built contexts) as the RIA server stand-in runs their queries.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class FinanceYearEndChecklistReminderTests
    {
        /// <summary>
        /// The connection string names no reachable server. That is enough here because the tests
        /// only call GetCommand, which translates a query to SQL text without opening the
        /// connection.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// The provider attribute makes LINQ to SQL translate queries in its SQL Server 2008
        /// dialect, so the SQL fragments asserted below are written in that dialect.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ChecklistContext : MonthlyChecklistDataClassesDataContext { public ChecklistContext() : base(NamedDatabase) { } }

        private sealed class Checklist : MonthlyChecklistDomainService
        {
            /// <summary>
            /// The service creates this context and hands it back from CreateDataContext. As a
            /// result, the queries the service builds belong to the same context the test later
            /// asks for their SQL.
            /// </summary>
            public readonly MonthlyChecklistDataClassesDataContext Context = new ChecklistContext();
            protected override MonthlyChecklistDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class RemindersContext : DebtorReminderManagementDataClassesDataContext { public RemindersContext() : base(NamedDatabase) { } }

        private sealed class Reminders : DebtorReminderManagementDomainService
        {
            public readonly DebtorReminderManagementDataClassesDataContext Context = new RemindersContext();
            protected override DebtorReminderManagementDataClassesDataContext CreateDataContext() => Context;
        }

        // The service opens a general ledger context from the configured connection when it is made, so only its
        // description is checked here.
        [Fact]
        public void The_year_end_offers_its_closing_entries_and_the_voucher_sequence()
        {
            var description = DomainServiceDescription.GetDescription(typeof(FinanceEndDomainService));
            // AssociatedType is the entity type the named query method yields. A renamed method or
            // a changed element type fails here without any call being made.
            Assert.Equal(typeof(FinancialEndEntity), description.GetQueryMethod("GetFinancialEnd").AssociatedType);
            Assert.Equal(typeof(string), description.GetInvokeOperation("FinGetVouchSeq").ReturnType);
        }

        [Fact]
        public void The_checklist_offers_the_active_companies()
        {
            InRequest(() =>
            {
                using (var service = new Checklist())
                {
                    // GetComp only returns an unexecuted query. GetCommand turns that query into
                    // the command text without reading any rows.
                    var sql = service.Context.GetCommand(service.GetComp()).CommandText;
                    Assert.Contains("FROM [dbo].[Comp] AS [t0]", sql);
                    // Inactive companies are left out. The IsActive test is rendered as a literal
                    // 1, so it adds no parameter to the command.
                    Assert.Contains("WHERE [t0].[IsActive] = 1", sql);
                }
            });
        }

        [Fact]
        public void The_reminder_operations_are_read_and_an_accrual_is_reversed_by_procedure()
        {
            // GetDescription finds the invoke operation by name alone, so the procedure behind it
            // is never called.
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(DebtorReminderManagementDomainService)).GetInvokeOperation("JobInvoiceAccrualReverse"));
            InRequest(() =>
            {
                using (var service = new Reminders())
                    Assert.Contains("FROM [dbo].[DebtorReminderOperation]", service.Context.GetCommand(service.GetDebtorReminderOperations()).CommandText);
            });
        }
    }
}
