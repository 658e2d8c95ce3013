// The finance follow-up (095's FinAccountCreationApprovalDomainService, with the operations of the client's built
// FinAccountCreationApprovalDomainContext) as the RIA server stand-in describes and runs it: the
// unsettled requisitions through their function; mileage, subsistence allowance and requisition status procedures are
// its invokes; the change log, the rejected material entries and a receipt set on a personal expense entry
// on a recording connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test reaches the finance follow-up domain service through a subclass that supplies the
    /// data context. That lets a test read the SQL of a query without running it, or send every
    /// command to a recording connection.
    /// </summary>
    public class FinanceFollowupOperationsTests
    {
        /// <summary>
        /// Fixing the provider fixes the SQL dialect, so LINQ to SQL can produce command text
        /// without asking the server for its version; the named database below has no reachable
        /// server.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FollowupOnNamedDatabaseContext : FinAccountCreationApprovalDataClassesDataContext
        {
            /// <summary>
            /// This constructor is used only where the SQL is generated with GetCommand and never
            /// executed.
            /// </summary>
            public FollowupOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// Used with a RecordingConnection, so each executed command is captured instead of
            /// reaching a database.
            /// </summary>
            public FollowupOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// CreateDataContext hands the service the context kept in Context, so the test inspects
        /// and controls the same context the service queries.
        /// </summary>
        private sealed class FollowupOnNamedDatabase : FinAccountCreationApprovalDomainService
        {
            /// <summary>
            /// The instance returned by CreateDataContext; GetCommand on it shows exactly the SQL
            /// the service's queries would send.
            /// </summary>
            public readonly FinAccountCreationApprovalDataClassesDataContext Context;
            public FollowupOnNamedDatabase() : this(new FollowupOnNamedDatabaseContext()) { }
            public FollowupOnNamedDatabase(IDbConnection connection) : this(new FollowupOnNamedDatabaseContext(connection)) { }
            private FollowupOnNamedDatabase(FinAccountCreationApprovalDataClassesDataContext context) { Context = context; }
            protected override FinAccountCreationApprovalDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_unsettled_requisitions_are_read_and_the_follow_up_procedures_offered()
        {
            // The description is built from the service type itself, so these checks confirm which
            // invokes and query entity types clients are offered.
            var description = DomainServiceDescription.GetDescription(typeof(FinAccountCreationApprovalDomainService));
            Assert.NotNull(description.GetInvokeOperation("AdminFollowUpJobMileageRemoveMulti"));
            Assert.NotNull(description.GetInvokeOperation("JobSubsistenceAllowanceRejectSP"));
            Assert.NotNull(description.GetInvokeOperation("SetJobReqStatus"));
            Assert.Equal(typeof(JobReqUnsettledResult), description.GetQueryMethod("JobReqUnsettled").AssociatedType);

            // These app domain values give the HttpContext built below an application root outside
            // a web host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The service is created while a current request exists; it is cleared in the finally
            // so later tests on this thread see no request.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new FollowupOnNamedDatabase())
                {
                    // GetCommand translates the returned query without executing it, which shows
                    // that the unsettled requisitions come from a table-valued function called
                    // with no arguments.
                    Assert.Contains("FROM [dbo].[JobReqUnsettled]() AS [t0]", service.Context.GetCommand(service.JobReqUnsettled()).CommandText);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_change_log_is_read_for_the_period_log_type_and_resource_and_material_entries_are_rejected_each()
        {
            var connection = new RecordingConnection();
            string log = null;
            // The 57 passed here is the user id that reappears as the first input of each reject
            // call.
            AsUser("fin56followup", 57, 1030, () =>
            {
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    Query(service, "GetChangelogData", new Dictionary<string, object> { { "fromDate", new DateTime(2027, 1, 1) }, { "toDate", new DateTime(2027, 1, 31) }, { "resourceId", 12 }, { "logTypeId", 2 } });
                    // Single also proves the change log query is the only command sent before the
                    // rejects.
                    log = connection.Commands.Single().CommandText;
                    // The uid is null, so the rejects take the user from AsUser; the two ids must
                    // give two separate reject commands.
                    Invoke(service, "JobMatExpRejectSP", new Dictionary<string, object> { { "uid", null }, { "jobMatExpId", new List<int> { 501, 502 } }, { "rejectComment", "wrong job" } });
                }
            });

            Assert.Contains("FROM [dbo].[TableChangeLogView] AS [t0]", log);
            Assert.Contains("([t0].[LogDate] >= @p0)", log);
            Assert.Contains("([t0].[LogDate] < @p1)", log);
            // The upper bound is the day after toDate, so with the strict less-than a whole final
            // day is included; for example, a toDate on a month's last day is sent as the next
            // month's first day. The log type (2) is bound before the resource (12).
            Assert.Equal(new object[] { new DateTime(2027, 1, 1), new DateTime(2027, 2, 1), 2, 12 }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(p => Parameter(connection.Commands[0], p)).ToArray());
            // Every command after the change log query belongs to the reject run.
            var rejects = connection.Commands.Skip(1).ToList();
            Assert.All(rejects, c => Assert.Contains("[dbo].[JobMatExpReject]", c.CommandText));
            // Only input parameters are joined, so a return value parameter does not enter the
            // text; each line reads as user, entry id and comment.
            Assert.Equal(new[] { "57 501 wrong job", "57 502 wrong job" }, rejects.Select(c => string.Join(" ", c.Parameters.Cast<System.Data.Common.DbParameter>().Where(p => p.Direction == ParameterDirection.Input).Select(p => p.Value))).ToArray());
        }

        [Fact]
        public void An_approval_or_a_delete_that_the_procedure_refuses_is_reported()
        {
            // The approval and delete procedures return a nonzero value, and every reader the
            // service opens yields the one message text, so the refusal is turned into that
            // message.
            var connection = new RecordingConnection
            {
                Returns = c => c.CommandText.Contains("AdministrativeApproval") || c.CommandText.Contains("JobMatExpDelete") ? 64320 : 0,
                Answer = c => OneValue("The entry is posted")
            };

            Exception approve = null, delete = null;
            AsUser("fin5followup", 57, 1030, () =>
            {
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    // The service's message lookup reads the same recording connection.
                    typeof(WorkBook.Server.Services.WorkBookDomainService<FinAccountCreationApprovalDataClassesDataContext>).GetField("utilityContext", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .SetValue(service, new WorkBook.Server.Services.UtilityDataClassesDataContext(connection));
                    // Record.Exception captures the error instead of ending the test, so both
                    // calls run and are checked afterwards.
                    approve = Record.Exception(() => service.MultiApprove(57, 3, new List<int> { 601, 602 }));
                    delete = Record.Exception(() => service.JobMatExpDeleteSP(603));
                }
            });

            Assert.Contains("The entry is posted", Assert.IsType<WorkBook.Server.Shared.WorkBookError>(approve).Message);
            Assert.Contains("The entry is posted", Assert.IsType<WorkBook.Server.Shared.WorkBookError>(delete).Message);
            // The two ids passed to MultiApprove still produce exactly one approval command.
            Assert.Single(connection.Commands, c => c.CommandText.Contains("AdministrativeApproval"));
        }

        [Fact]
        public void A_receipt_uploaded_for_a_personal_expense_entry_is_set_on_the_entry()
        {
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    // The current entry carries ReceiptFile while the original lacks it, and the
                    // update must send only that change.
                    Submit(service, new ChangeSetEntry(1, new GetAdminFollowUpPersonalExpenseEntryResult { RecID = 42, EmpName = "Ann", ReceiptFile = "EXP_42.pdf" },
                        new GetAdminFollowUpPersonalExpenseEntryResult { RecID = 42, EmpName = "Ann" }, DomainOperation.Update));
                }
            });

            var command = Assert.Single(connection.Commands);
            // The update is a single parameterized statement keyed by RecID, with no other columns
            // set.
            Assert.Equal("UPDATE dbo.ExpenseEntry SET ReceiptFile = @p0 WHERE RecID = @p1", command.CommandText);
            Assert.Equal(new object[] { "EXP_42.pdf", 42 }, new[] { "@p0", "@p1" }.Select(p => Parameter(command, p)).ToArray());
        }
    }
}
