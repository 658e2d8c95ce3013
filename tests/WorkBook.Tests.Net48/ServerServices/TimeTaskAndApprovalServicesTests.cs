// The domain services of 095 written for the client's built time and expense, task list, approval and
// scheduling book contexts, as the RIA server stand-in describes them to the clients, and their data contexts' reads
// on a named database (the SQL as LINQ to SQL makes it; nothing is sent); a project manager's pending time entries and
// the monthly adjustment's inbox unsubscribe on a recording connection; time entries approved, rejected and revoked as
// the signed-in employee.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using Disbursement = WorkBook.Server.Services.TimeAndExpense.Disbursement;
using Mileage = WorkBook.Server.Services.TimeAndExpense.Mileage;
using TimeAndExpense = WorkBook.Server.Services.TimeAndExpense;
using TodoTaskList = WorkBook.Server.Services.Todo.TaskAndActivities;
using Approval = WorkBook.Server.Services.Todo.Approval;
using SchedulingTaskList = WorkBook.Server.Services.SchedulingBook.TaskList;
using WeeklySchedule = WorkBook.Server.Services.SchedulingBook.WeeklySchedule;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The first tests check, without sending anything, the RIA descriptions of several services
    /// and the SQL their contexts build. The later ones run the approval services on a recording
    /// connection as the signed-in employee 57 and check which procedures were called and what
    /// values were sent.
    /// </summary>
    public class TimeTaskAndApprovalServicesTests
    {
        /// <summary>
        /// All the named-database contexts share this connection string. It is never opened,
        /// because only GetCommand is called on them.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// Each context here pins the SQL2008 provider, so the SQL text asserted below has a fixed
        /// dialect.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class TimeEntryContext : TimeAndExpense.TimeAndExpenseDataClassesDataContext
        {
            public TimeEntryContext() : base(NamedDatabase) { }
        }

        private sealed class TimeEntryService : TimeAndExpense.TimeAndExpenseDomainService
        {
            /// <summary>
            /// The context is public, so the test can build SQL on the exact context the service's
            /// queries use.
            /// </summary>
            public readonly TimeAndExpense.TimeAndExpenseDataClassesDataContext Context = new TimeEntryContext();
            protected override TimeAndExpense.TimeAndExpenseDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class TodoTaskListContext : TodoTaskList.TaskListDataClassesDataContext
        {
            public TodoTaskListContext() : base(NamedDatabase) { }
        }

        private sealed class TodoTaskListService : TodoTaskList.TaskListDomainService
        {
            public readonly TodoTaskList.TaskListDataClassesDataContext Context = new TodoTaskListContext();
            protected override TodoTaskList.TaskListDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class WeeklyScheduleContext : WeeklySchedule.WeeklyScheduleDataClassesDataContext
        {
            public WeeklyScheduleContext() : base(NamedDatabase) { }
        }

        private sealed class WeeklyScheduleService : WeeklySchedule.WeeklyScheduleDomainService
        {
            public readonly WeeklySchedule.WeeklyScheduleDataClassesDataContext Context = new WeeklyScheduleContext();
            protected override WeeklySchedule.WeeklyScheduleDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class TimeApprovalContext : Approval.TimeApprovalDataContext
        {
            public TimeApprovalContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class TimeApprovalService : Approval.TimeApprovalDomainService
        {
            private readonly Approval.TimeApprovalDataContext context;
            /// <summary>
            /// Only the recorded commands are inspected, so the context stays private.
            /// </summary>
            public TimeApprovalService(IDbConnection connection) { context = new TimeApprovalContext(connection); }
            protected override Approval.TimeApprovalDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MonthlyAdjustmentContext : Approval.MonthlyTALRATORAdjustmentDataClassesDataContext
        {
            public MonthlyAdjustmentContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class MonthlyAdjustmentService : Approval.MonthlyTALRATORAdjustmentDomainService
        {
            private readonly Approval.MonthlyTALRATORAdjustmentDataClassesDataContext context;
            public MonthlyAdjustmentService(IDbConnection connection) { context = new MonthlyAdjustmentContext(connection); }
            protected override Approval.MonthlyTALRATORAdjustmentDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_personal_expense_service_reads_a_companys_creditors_and_approves_and_edits_entries()
        {
            // The personal expense entries are served by the disbursement service. Its queries,
            // invoke operations and updates for entries and sales tax lines must all be present.
            var description = DomainServiceDescription.GetDescription(typeof(TimeAndExpense.DisbursementDomainService));
            Assert.Equal(typeof(Disbursement.DisbursementEntry), description.GetQueryMethod("GetDisbursementEntryByEmpID").AssociatedType);
            Assert.NotNull(description.GetInvokeOperation("ApproveExpenseList"));
            Assert.NotNull(description.GetInvokeOperation("DeleteMultipleDisbursementEntries"));
            Assert.NotNull(description.GetSubmitMethod(typeof(Disbursement.DisbursementEntry), DomainOperation.Update));
            Assert.NotNull(description.GetSubmitMethod(typeof(Disbursement.ExpenseEntrySalesTax), DomainOperation.Update));
            // The creditors are read as the client's TimeAndExpense.ArpAccount (their SQL: OtherClientCallsTests).
            Assert.Equal(typeof(TimeAndExpense.ArpAccount), description.GetQueryMethod("GetCreditorsByCompanyId").AssociatedType);
        }

        [Fact]
        public void The_time_entry_and_mileage_services_offer_the_operations_their_contexts_call()
        {
            var timeEntry = DomainServiceDescription.GetDescription(typeof(TimeAndExpense.TimeAndExpenseDomainService));
            Assert.Equal(typeof(TimeAndExpense.TimeRegDaySummaryList), timeEntry.GetQueryMethod("GetTimeRegDaySummaryList").AssociatedType);
            Assert.Equal(typeof(TimeAndExpense.TimeRegLockText), timeEntry.GetInvokeOperation("GetTimeRegForTaskListLockText").ReturnType);
            Assert.NotNull(timeEntry.GetInvokeOperation("CustomUpdateTimeReg"));

            // Unlike the descriptions, the reads build a service and need the request set-up that
            // InRequest provides around the body.
            InRequest(() =>
            {
                using (var service = new TimeEntryService())
                {
                    // The capacity profiles in force on the date: those valid from it or earlier, the latest first.
                    var profiles = service.Context.GetCommand(service.GetResCapProfile(7, new DateTime(2026, 12, 1))).CommandText;
                    // The employee 7 and the date 1 December 2026 become @p0 and @p1. The profiles
                    // kept are those with ValidFrom on or before that date.
                    Assert.Contains("WHERE (([t0].[ResId]) = @p0) AND (([t0].[ValidFrom]) <= @p1)", profiles);
                    // With the latest first, the first row read is the profile in force on the
                    // date.
                    Assert.Contains("ORDER BY [t0].[ValidFrom] DESC", profiles);

                    // A registration's booking: the task's booking of the registration's employee.
                    var booking = service.Context.GetCommand(service.GetTaskResForTimeReg(3)).CommandText;
                    Assert.Contains("FROM [dbo].[TaskRes] AS [t0]", booking);
                    // The registration 3 is looked up in TimeReg inside the query, so one command
                    // joins the booking to the registration's employee.
                    Assert.Contains("FROM [dbo].[TimeReg] AS [t1]", booking);
                }
            });

            var mileage = DomainServiceDescription.GetDescription(typeof(Mileage.MileageDomainService));
            // Adding a mileage from the task list returns a nullable int to the client.
            Assert.Equal(typeof(int?), mileage.GetInvokeOperation("JobMileageAddFromTaskListSP").ReturnType);
            Assert.NotNull(mileage.GetInvokeOperation("getCustomerFromJobId"));
        }

        [Fact]
        public void The_todo_task_list_reads_its_schedule_from_the_function_and_sets_bookings_done_one_by_one()
        {
            var description = DomainServiceDescription.GetDescription(typeof(TodoTaskList.TaskListDomainService));
            Assert.NotNull(description.GetInvokeOperation("TaskResSetToDoneMulti"));
            Assert.Equal(typeof(int), description.GetInvokeOperation("PlanTaskAdd").ReturnType);

            InRequest(() =>
            {
                using (var service = new TodoTaskListService())
                {
                    // The values 1, "k" and 2 are bound as @p0 to @p2. The three nulls are written
                    // into the function call as literal NULLs.
                    var list = service.Context.GetCommand(service.GetScheduleTaskList(1, "k", 2, null, null, null)).CommandText;
                    Assert.Contains("FROM [dbo].[ScheduleTaskList](@p0, @p1, @p2, NULL, NULL, NULL) AS [t0]", list);
                }
            });
        }

        [Fact]
        public void The_approval_services_answer_their_contexts_lists_and_approve_each_selected_row()
        {
            // Task done approvals return an int from the approve operation and a list result type
            // from their query.
            var taskDone = DomainServiceDescription.GetDescription(typeof(Approval.TaskDoneApprovalDomainService));
            Assert.Equal(typeof(int), taskDone.GetInvokeOperation("TaskResDoneApprove").ReturnType);
            Assert.Equal(typeof(Approval.TaskDoneApprovalListResult), taskDone.GetQueryMethod("GetTaskDoneApprovalList").AssociatedType);

            var generalLedger = DomainServiceDescription.GetDescription(typeof(Approval.GeneralLedgerApprovalDomainService));
            Assert.NotNull(generalLedger.GetInvokeOperation("FinJournalReject"));
            // Each approval service has its approve or save operation looked up by name only.
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(Approval.AbsenceDomainService)).GetInvokeOperation("AbsenceRequestApprove"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(Approval.SalesInvoiceDomainService)).GetInvokeOperation("JobInvoiceApprove"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(Approval.PersonalCalendar.PersonalCalendarDomainService)).GetInvokeOperation("SaveTags"));
        }

        [Fact]
        public void The_scheduling_book_services_answer_the_task_list_and_the_weekly_schedule()
        {
            var taskList = DomainServiceDescription.GetDescription(typeof(SchedulingTaskList.TaskListDomainService));
            Assert.Equal(typeof(SchedulingTaskList.TaskView), taskList.GetQueryMethod("GetTaskView").AssociatedType);
            Assert.NotNull(taskList.GetInvokeOperation("GetTaskFromTags"));
            // The weekly schedule's resource task list must be typed with its own result type.
            Assert.Equal(typeof(WeeklySchedule.ScheduleWeekListResourceTaskListResult), DomainServiceDescription.GetDescription(typeof(WeeklySchedule.WeeklyScheduleDomainService)).GetQueryMethod("GetScheduleWeekListResourceTaskList").AssociatedType);

            InRequest(() =>
            {
                using (var service = new WeeklyScheduleService())
                {
                    // The resource list is read straight from the Ress table.
                    var resources = service.Context.GetCommand(service.GetRess()).CommandText;
                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", resources);
                }
            });
        }

        [Fact]
        public void A_project_manager_is_shown_the_time_entries_awaiting_that_manager()
        {
            // No answer is set, so the check rests on the one command the query sends, not on any
            // rows it returns.
            var connection = new RecordingConnection();
            AsUser("pm87", 57, 1030, () =>
            {
                using (var service = new TimeApprovalService(connection))
                {
                    // The query is called by name with the client's parameters. The recID is null
                    // and currentUserId is 57.
                    Query(service, "GetTimeSheetApprovalByCurrentUser", new Dictionary<string, object> { { "recID", null }, { "currentUserId", 57 } });
                }
            });

            // The single command filters on [ApprovalProjectManagerResourceId] with 57, the
            // signed-in employee.
            Assert.Equal(57, ValueOf(connection.Commands.Single(), "[ApprovalProjectManagerResourceId]"));
        }

        [Fact]
        public void Unsubscribing_the_monthly_adjustment_notifications_reads_only_the_users_own_subscriptions()
        {
            // Only the read of [dbo].[Conversations] answers, with the value 9. Every other
            // command gets an empty table, so the unsubscribe finds no subscriptions.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("[dbo].[Conversations] ") ? OneValue(9) : new DataTable() };
            AsUser("pm87", 57, 1030, () =>
            {
                using (var service = new MonthlyAdjustmentService(connection))
                {
                    // No parameters are given, so the user whose subscriptions are read can only
                    // come from the sign-in.
                    Invoke(service, "UnsubscribeNotification", new Dictionary<string, object>());
                }
            });

            var subscriptions = connection.Commands.Single(c => c.CommandText.Contains("[dbo].[ConversationsResource]"));
            // The subscription read is bound to the resource 57.
            Assert.Equal(57, ValueOf(subscriptions, "[ResourceId]"));
        }

        [Fact]
        public void Time_entries_are_approved_rejected_and_revoked_as_the_signed_in_employee()
        {
            var connection = new RecordingConnection();
            // One entry, RecId 31, is marked approved by admin and project, billable and not
            // rejected, for every call below.
            var entry = new Approval.TimeRegForApproval { RecId = 31, AdminApproved = true, ProjectApproved = true, IsBillable = true, RejectRegistration = false, ApprovalRejectComment = "" };
            AsUser("pm87", 57, 1030, () =>
            {
                using (var service = new TimeApprovalService(connection))
                {
                    // Each call passes 12 as the client's user ID, while the signed-in employee is
                    // 57.
                    Invoke(service, "TimeRegApproveAdmin", new Dictionary<string, object> { { "timeRegApproval", entry }, { "currentUserId", 12 } });
                    Invoke(service, "TimeRegApproveProjectManager", new Dictionary<string, object> { { "timeRegApproval", entry }, { "currentUserId", 12 } });
                    Invoke(service, "TimeRegApproveUserApproval", new Dictionary<string, object> { { "uId", 12 }, { "recId", 31 } });
                    Invoke(service, "TimeRegApproveRejectEntry", new Dictionary<string, object> { { "uId", 12 }, { "recId", 31 }, { "rejectComment", "Wrong job" } });
                    Invoke(service, "TimeRegApprovalRevoke", new Dictionary<string, object> { { "uid", 12 }, { "empid", null }, { "scope", 1 }, { "timeRegRecId", 31 }, { "fromDate", null } });
                    // MultiApprove with approver type 1 and the one ID 31 must send one call.
                    Invoke(service, "MultiApprove", new Dictionary<string, object> { { "UserId", 12 }, { "Approvertype", 1 }, { "approveList", new List<int> { 31 } } });
                }
            });

            // Each procedure name is cut from the command text. Splitting
            // "…[dbo].[TimeRegApproveAdmin] …" on ']' gives ".[TimeRegApproveAdmin" as the second
            // part, and trimming '.' and '[' leaves the name. The list shows one call per
            // operation in order, with MultiApprove's call being AdministrativeApproval.
            Assert.Equal(new[] { "TimeRegApproveAdmin", "TimeRegApproveProjectManager", "TimeRegApproveUserApproval", "TimeRegApproveRejectEntry", "TimeRegApprovalRevoke", "AdministrativeApproval" },
                connection.Commands.Select(c => c.CommandText.Split(']')[1].TrimStart('.', '[')).ToArray());
            // Every call's first parameter is 57, not the 12 passed in, so each approval,
            // rejection and revoke is made as the signed-in employee.
            Assert.All(connection.Commands, c => Assert.Equal(57, Parameter(c, "@p0")));
        }
    }
}
