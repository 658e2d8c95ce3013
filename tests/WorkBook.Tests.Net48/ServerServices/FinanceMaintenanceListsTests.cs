// The finance maintenance lists (095's FollowUpActiveJob, AdminEditApprovedDomainService and EliminationDomainService,
// with the operations of the client's built contexts) as the RIA server stand-in runs them: the
// user's expired active jobs and an employee's activities through their functions, the elimination clean-up as an
// invoke; the creditor invoice's approver priorities saved from its sub-grid on a recording connection.
using System;
using System.Data;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate;
using WorkBook.Server.Services.FinanceAdministrator.Maintenance;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test builds a domain service over a LINQ to SQL context that the test itself supplies.
    /// It then checks the SQL text that LINQ to SQL renders for a query, the commands collected on
    /// a RecordingConnection, or the operations listed in the service's published description.
    /// </summary>
    public class FinanceMaintenanceListsTests
    {
        /// <summary>
        /// Connection string for the contexts that only render queries. Those tests call
        /// GetCommand, which builds a query's SQL text and parameters without running the query.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class ActiveJobsContext : FollowUpActiveJobDataClassesDataContext { public ActiveJobsContext() : base(NamedDatabase) { } }

        /// <summary>
        /// Overrides CreateDataContext so the service builds its queries on the context held in
        /// Context. The test can then call GetCommand on that same context.
        /// </summary>
        private sealed class ActiveJobs : FollowUpActiveJob
        {
            /// <summary>
            /// Created with the service instance and returned by every CreateDataContext call, so
            /// service and test share one context.
            /// </summary>
            public readonly FollowUpActiveJobDataClassesDataContext Context = new ActiveJobsContext();
            protected override FollowUpActiveJobDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class EditApprovedContext : AdminEditApprovedDataClassDataContext { public EditApprovedContext() : base(NamedDatabase) { } }

        /// <summary>
        /// Same pattern for the approved-edit service: its queries are built on the context the
        /// test reads through Context.
        /// </summary>
        private sealed class EditApproved : AdminEditApprovedDomainService
        {
            public readonly AdminEditApprovedDataClassDataContext Context = new EditApprovedContext();
            protected override AdminEditApprovedDataClassDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class SubGridContext : CreditorInvoiceEntrySubGridDataClassesDataContext { public SubGridContext(IDbConnection connection) : base(connection) { } }

        /// <summary>
        /// Takes its connection from the test, so the commands the sub-grid's submit sends end up
        /// on the RecordingConnection that the assertions inspect.
        /// </summary>
        private sealed class SubGrid : CreditorInvoiceEntrySubGridDomainService
        {
            private readonly CreditorInvoiceEntrySubGridDataClassesDataContext context;
            public SubGrid(IDbConnection connection) { context = new SubGridContext(connection); }
            protected override CreditorInvoiceEntrySubGridDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class EliminationContext : EliminationDataClassesDataContext { public EliminationContext(IDbConnection connection) : base(connection) { } }

        /// <summary>
        /// Same as SubGrid for the elimination service: the procedure call and its message lookup
        /// go to the connection the test passes in.
        /// </summary>
        private sealed class Elimination : EliminationDomainService
        {
            private readonly EliminationDataClassesDataContext context;
            public Elimination(IDbConnection connection) { context = new EliminationContext(connection); }
            protected override EliminationDataClassesDataContext CreateDataContext() => context;
        }

        /// <summary>
        /// Service provider for the DomainServiceContext. It answers only IPrincipal, with identity
        /// "jd" in the Employee role, and returns null for every other service type.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            public object GetService(Type serviceType)
                => serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        [Fact]
        public void The_users_expired_jobs_and_an_employees_activities_are_read_through_their_functions()
        {
            // GetInvokeOperation finds the operation by name in the service's description. The
            // assertion fails if the elimination service publishes no invoke called
            // ArpEqRemoveOtherUsersEq.
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(EliminationDomainService)).GetInvokeOperation("ArpEqRemoveOtherUsersEq"));

            // These application paths are set before the HttpContext below is created, so the
            // request has a virtual root "/" and a physical directory to resolve against.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // A request to localhost with an empty query string, whose response output is
            // discarded. HttpContext.Current then holds it for code that reads the current
            // request.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var jobs = new ActiveJobs())
                using (var edit = new EditApproved())
                {
                    // Only jobs is initialised, with Caller as the provider and a Query operation.
                    // Code in it that asks for the current principal gets "jd"; edit is used
                    // without initialising.
                    jobs.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Query));
                    // The query GetActiveJobList returns is rendered, not run. CommandText is the
                    // SQL it would send.
                    var expired = jobs.Context.GetCommand(jobs.GetActiveJobList()).CommandText;
                    // Arguments 4, 88 and a date are expected to appear as @p0, @p1 and @p2 of the
                    // function call asserted below.
                    var activities = edit.Context.GetCommand(edit.GetActListTimeRegFromFunction(4, 88, new DateTime(2024, 3, 1))).CommandText;

                    // The expired jobs come from the table-valued function GetActiveJobList with
                    // one parameter, sorted by ClosureDate.
                    Assert.Contains("FROM [dbo].[GetActiveJobList](@p0) AS [t0]", expired);
                    Assert.Contains("ORDER BY [t0].[ClosureDate]", expired);
                    Assert.Contains("FROM [dbo].[TimeEntryUserActivityList](@p0, @p1, @p2) AS [t0]", activities);
                }
            }
            finally
            {
                // Cleared in finally, so the request set above does not outlive this test even
                // when an assertion throws.
                HttpContext.Current = null;
            }
        }

        // The creditor invoice's log and approver messages are read with the names joined in memory, so only the
        // operations the client's sub-grid context calls are checked.
        [Fact]
        public void The_creditor_invoice_sub_grid_offers_its_log_and_messages()
        {
            // The description lists what the sub-grid service publishes. AssociatedType is the
            // entity type a query method returns.
            var description = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceEntrySubGridDomainService));
            Assert.Equal(typeof(LogEntitySet), description.GetQueryMethod("GetVendInvLog").AssociatedType);
            Assert.Equal(typeof(MessageEntitySet), description.GetQueryMethod("GetPreviouslyMessages").AssociatedType);
        }

        [Fact]
        public void An_approvers_priority_edited_or_cleared_in_either_grid_is_set_on_its_approver_rows_and_its_manual_approver_row()
        {
            // Collects every command the submit sends. The assertions below read its Commands list
            // in order.
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new SubGrid(connection))
                {
                    // Each ChangeSetEntry holds the edited entity, then the original, as an
                    // Update. The primary-list row for resource 57 goes from priority 5 to 2. The
                    // all-details row for resource 61 has its priority 1 cleared to null.
                    Submit(service,
                        new ChangeSetEntry(1, new VendInvApproverPrimaryList { CompId = 3, VouchNo = "K-104", ResourceID = 57, Priority = 2 }, new VendInvApproverPrimaryList { CompId = 3, VouchNo = "K-104", ResourceID = 57, Priority = 5 }, DomainOperation.Update),
                        new ChangeSetEntry(2, new VendInvApproverAllDetailsList { RecordID = 801, CompId = 3, VouchNo = "K-104", ResourceID = 61, Priority = null }, new VendInvApproverAllDetailsList { RecordID = 801, CompId = 3, VouchNo = "K-104", ResourceID = 61, Priority = 1 }, DomainOperation.Update));
                }
            });

            // Each edited row gives two commands, one on VendInvApprover and then one on
            // VendInvManualApprovers. Two rows make 4.
            Assert.Equal(4, connection.Commands.Count);
            // Even positions (0 and 2) are the VendInvApprover updates. NULLIF stores NULL
            // whenever the priority parameter is 0.
            Assert.All(connection.Commands.Where((c, i) => i % 2 == 0), c => Assert.Equal("UPDATE dbo.VendInvApprover SET Priority = NULLIF(@p0, 0) WHERE CompId = @p1 AND VouchNo = @p2 AND ResourceID = @p3", c.CommandText));
            // The manual-approver update only touches a row when a VendInvApprover row with the
            // same company, voucher and resource has RoleId 17. The EXISTS reuses @p1 to @p3.
            Assert.All(connection.Commands.Where((c, i) => i % 2 == 1), c => Assert.Equal("UPDATE dbo.VendInvManualApprovers SET Priority = NULLIF(@p0, 0) WHERE CompId = @p1 AND VouchNo = @p2 AND ResourceId = @p3"
                + " AND EXISTS (SELECT 1 FROM dbo.VendInvApprover WHERE CompId = @p1 AND VouchNo = @p2 AND ResourceID = @p3 AND RoleId = 17)", c.CommandText));
            // Parameter values per command: priority 2 gives "2 3 K-104 57" on both tables. The
            // cleared priority arrives as 0, giving "0 3 K-104 61", which NULLIF(@p0, 0) writes as
            // NULL.
            Assert.Equal(new[] { "2 3 K-104 57", "2 3 K-104 57", "0 3 K-104 61", "0 3 K-104 61" },
                connection.Commands.Select(c => string.Join(" ", new[] { "@p0", "@p1", "@p2", "@p3" }.Select(p => Parameter(c, p)))).ToArray());
        }

        [Fact]
        public void A_cost_code_that_the_procedure_refuses_on_an_elimination_line_is_reported()
        {
            // Both delegates answer every command the same way. The test expects the one returned
            // text to come back in the thrown error's message.
            var connection = new RecordingConnection { Returns = c => 63103, Answer = c => OneValue("The cost code cannot be used") };
            // Captured inside the lambda and checked after the service has been disposed.
            Exception error = null;
            AsUser("fin4elimination", 57, 1030, () =>
            {
                using (var service = new Elimination(connection))
                {
                    // The service's message lookup reads the same recording connection.
                    typeof(WorkBook.Server.Services.WorkBookDomainService<EliminationDataClassesDataContext>).GetField("utilityContext", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .SetValue(service, new WorkBook.Server.Services.UtilityDataClassesDataContext(connection));
                    // Record.Exception returns what the update throws instead of failing the test,
                    // or null if nothing is thrown.
                    error = Record.Exception(() => service.UpdateArpEliminationList(new ArpEliminationList { ArpTransId = 801, CostId = 4 }));
                }
            });

            // IsType fails when error is null or of another type. The WorkBookError's message must
            // then carry the procedure's text.
            Assert.Contains("The cost code cannot be used", Assert.IsType<WorkBook.Server.Shared.WorkBookError>(error).Message);
            // The first command sent must name ArpEqResidualApplyCostTmp, so the procedure call
            // comes before the message lookup.
            Assert.Contains("[dbo].[ArpEqResidualApplyCostTmp]", connection.Commands.First().CommandText);
        }

        // The account's translations are joined with the language names in memory; the operation the account chart
        // calls is checked.
        [Fact]
        public void The_account_chart_offers_an_accounts_translations()
        {
            // The account chart's GetAccountTranslation query must return TranslationList
            // entities.
            Assert.Equal(typeof(TranslationList), DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.FinanceAdministrator.AccountChart.AccountChartDomainService)).GetQueryMethod("GetAccountTranslation").AssociatedType);
        }
    }
}
