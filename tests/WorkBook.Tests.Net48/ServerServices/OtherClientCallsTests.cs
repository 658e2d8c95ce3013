// The client's calls outside the finance, set-up and job book areas that 095 answered in another form or not at all:
// each operation is taken from the RIA server stand-in's description and run with the arguments bound by
// the proxy's parameter names, on a recording connection: the SQL and procedure calls it sends and the rows it reads;
// the progress status setup's submit.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using Disbursement = WorkBook.Server.Services.TimeAndExpense.Disbursement;
using PipelineReporting = WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using ProjectSetup = WorkBook.Server.Services.Selvovo.ProjectSetup;
using SimpleTaskView = WorkBook.Server.Services.Home.SimpleTaskView;
using TaskList = WorkBook.Server.Services.SchedulingBook.TaskList;
using TimeAndExpense = WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Calls each client operation by name through the domain service description, with arguments
    /// keyed by parameter name. The SQL that results is checked either by translating the query or
    /// by reading what a RecordingConnection saw. Where an operation reads rows, that connection's
    /// Answer function chooses what comes back for each command text.
    /// </summary>
    public class OtherClientCallsTests
    {
        /// <summary>
        /// Each context takes a caller-supplied connection, so a RecordingConnection can stand in
        /// for the database.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SimpleTaskViewContext : SimpleTaskView.SimpleTaskViewDataClassesDataContext
        {
            public SimpleTaskViewContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class SimpleTaskViewService : SimpleTaskView.SimpleTaskViewDomainService
        {
            /// <summary>
            /// The context is public so that tests can call GetCommand on the same context the
            /// service queries.
            /// </summary>
            public readonly SimpleTaskView.SimpleTaskViewDataClassesDataContext Context;
            public SimpleTaskViewService(IDbConnection connection) { Context = new SimpleTaskViewContext(connection); }
            protected override SimpleTaskView.SimpleTaskViewDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class TaskListContext : TaskList.TaskListDataClassesDataContext
        {
            public TaskListContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class TaskListService : TaskList.TaskListDomainService
        {
            public readonly TaskList.TaskListDataClassesDataContext Context;
            public TaskListService(IDbConnection connection) { Context = new TaskListContext(connection); }
            protected override TaskList.TaskListDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ProjectSetupContext : ProjectSetup.ProjectSetupDataClassesDataContext
        {
            public ProjectSetupContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class ProjectSetupService : ProjectSetup.ProjectSetupDomainService
        {
            public readonly ProjectSetup.ProjectSetupDataClassesDataContext Context;
            public ProjectSetupService(IDbConnection connection) { Context = new ProjectSetupContext(connection); }
            protected override ProjectSetup.ProjectSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class EstimateContext : PipelineReporting.Pipeline12MonthEstimateDataClassesDataContext
        {
            public EstimateContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class EstimateService : PipelineReporting.Pipeline12MonthEstimateDomainService
        {
            /// <summary>
            /// This service is only run, never translated, so its context stays private.
            /// </summary>
            private readonly PipelineReporting.Pipeline12MonthEstimateDataClassesDataContext context;
            public EstimateService(IDbConnection connection) { context = new EstimateContext(connection); }
            protected override PipelineReporting.Pipeline12MonthEstimateDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ForecastContext : PipelineReporting.PipelineSummaryForecastDataClassesDataContext
        {
            public ForecastContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class ForecastService : PipelineReporting.PipelineSummaryForecastDomainService
        {
            private readonly PipelineReporting.PipelineSummaryForecastDataClassesDataContext context;
            public ForecastService(IDbConnection connection) { context = new ForecastContext(connection); }
            protected override PipelineReporting.PipelineSummaryForecastDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_task_views_load_the_users_week_list_the_progress_statuses_and_the_task_list_by_booking()
        {
            InRequest(() =>
            {
                using (var service = new SimpleTaskViewService(new RecordingConnection()))
                {
                    // A null argument is written as a literal NULL in the function call instead of
                    // being bound, so parameter numbers skip it. Tracing the arguments: resId is
                    // @p0, scope is NULL, hideTickets through hideDependencyTasks are @p1 to @p11,
                    // and showClosedTaskFromForward is the final NULL.
                    var week = service.Context.GetCommand(Query(service, "GetWeekViewList", new Dictionary<string, object>
                    {
                        { "resId", 7 }, { "scope", null }, { "hideTickets", false }, { "hideTasks", false }, { "hideLowPrio", false },
                        { "hideWithoutTimeBookingToday", false }, { "hideImportedCalenderItems", false }, { "hideTaskWithReminder", false },
                        { "hideTemporalyParkedTasks", false }, { "hideUntilNewComment", false }, { "hideAwaitingAnswar2Me", false },
                        { "hideUserProgressStatusIds", "" }, { "hideDependencyTasks", true }, { "showClosedTaskFromForward", null },
                    }));
                    Assert.Contains("FROM [dbo].[GetWeekViewList](@p0, NULL, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, NULL) AS [t0]", week.CommandText);
                    Assert.Contains("[t0].[TaskId]", week.CommandText);
                    Assert.Contains("[t0].[AllocatedHours]", week.CommandText);
                    Assert.Equal(7, Parameter(week, "@p0"));
                    // @p11 is hideDependencyTasks, the only flag set to true, which confirms the
                    // numbering traced above.
                    Assert.Equal(true, Parameter(week, "@p11"));

                    // The progress statuses are read with their events and ordered by SortIndex.
                    var statuses = service.Context.GetCommand(Query(service, "GetTaskResProgressStatus", new Dictionary<string, object>())).CommandText;
                    Assert.Contains("FROM [dbo].[TaskResProgressStatus] AS [t0]", statuses);
                    Assert.Contains("[dbo].[TaskResProgressEvents] AS [t1]", statuses);
                    Assert.Contains("ORDER BY [t0].[SortIndex]", statuses);
                }

                // The task list keys its rows by task and booking: the function's TaskResId is read.
                using (var service = new TaskListService(new RecordingConnection()))
                {
                    // The task view takes the period, the filters and a scope with its scope id.
                    var tasks = service.Context.GetCommand(Query(service, "GetTaskView", new Dictionary<string, object>
                    {
                        { "periodSpan", 1 }, { "taskId", null }, { "pB", null }, { "pE", null }, { "taskType", null }, { "jobStatus", null }, { "scope", 2 }, { "scopeId", 7 },
                    })).CommandText;
                    Assert.Contains("[t0].[TaskResId]", tasks);
                    Assert.Contains("FROM [dbo].[GetTaskView](", tasks);
                }
            });
        }

        [Fact]
        public void The_task_helper_sets_the_users_booking_status_and_favourites_and_the_status_setup_moves_the_bookings_of_deleted_statuses()
        {
            // One connection is shared by every call in this test, so its Commands list holds them
            // in call order.
            var connection = new RecordingConnection();
            // The signed-in user here has id 7, which reappears as the ResId and @UID values
            // below.
            AsUser("ot59", 7, 1033, () =>
            {
                using (var service = new SimpleTaskViewService(connection))
                {
                    Invoke(service, "ProgressStatusChange", new Dictionary<string, object> { { "taskId", 40 }, { "progressStatusId", 3 } });
                    Invoke(service, "TaskFavoriteUpdate", new Dictionary<string, object> { { "resId", 7 }, { "taskId", 40 } });
                    Invoke(service, "TaskFavoriteUpdateMulti", new Dictionary<string, object> { { "resId", 7 }, { "taskIds", new List<int> { 41, 42 } } });
                    Invoke(service, "BusinessDeleteAndReplace", new Dictionary<string, object> { { "deleteId", new List<int> { 2, 5 } }, { "replaceId", 5 } });
                }
            });

            // Six commands in all: one status update, three favourite calls (40 from the single
            // call, and 41 and 42 from the multi call), then one update and one delete from the
            // replace.
            Assert.Equal(6, connection.Commands.Count);
            var status = connection.Commands[0];
            Assert.Equal("UPDATE dbo.TaskRes SET ProgressStatusId = @p0 WHERE TaskId = @p1 AND ResId = @p2", status.CommandText);
            // The parameters bind, in order, the new status 3, the task 40 and the signed-in
            // user's resource 7.
            Assert.Equal(new object[] { 3, 40, 7 }, new[] { "@p0", "@p1", "@p2" }.Select(p => Parameter(status, p)).ToArray());

            var favourites = connection.Commands.Skip(1).Take(3).ToList();
            Assert.All(favourites, c => Assert.Contains("[dbo].[TaskFavouriteUpdate] @UID = @p0, @ResourceId = @p1, @TaskId = @p2", c.CommandText));
            Assert.Equal(new object[] { 40, 41, 42 }, favourites.Select(c => Parameter(c, "@p2")).ToArray());
            // Every favourite call passes the signed-in user's id 7 as @UID.
            Assert.All(favourites, c => Assert.Equal(7, Parameter(c, "@p0")));

            // Status 5 is the replacement: only status 2 goes, its bookings get 5.
            Assert.Equal("UPDATE dbo.TaskRes SET ProgressStatusId = @p0 WHERE ProgressStatusId = @p1", connection.Commands[4].CommandText);
            Assert.Equal(new object[] { 5, 2 }, new[] { "@p0", "@p1" }.Select(p => Parameter(connection.Commands[4], p)).ToArray());
            // Exactly one delete is sent, for status 2, and it comes after its bookings have been
            // moved.
            Assert.Equal("DELETE FROM dbo.TaskResProgressStatus WHERE TaskResProgressStatusId = @p0", connection.Commands[5].CommandText);
            Assert.Equal(2, Parameter(connection.Commands[5], "@p0"));
        }

        [Fact]
        public void The_progress_status_setup_saves_its_statuses_and_their_events()
        {
            // Insert commands get back a single value of 9, which is read as the new identity.
            // Every other command gets an empty table.
            var connection = new RecordingConnection { Answer = c => c.CommandText.StartsWith("INSERT") ? OneValue(9) : new DataTable() };
            InRequest(() =>
            {
                using (var service = new SimpleTaskViewService(connection))
                {
                    // A status added (the id the screen gives it is the identity's), the default flag ticked off another,
                    // a status removed; in the sub-grid an event added, one's new status changed and one removed.
                    Submit(service,
                        new ChangeSetEntry(1, new SimpleTaskView.TaskResProgressStatus { TaskResProgressStatusId = 8, ProgressStatus = "New field", SortIndex = 8 }, null, DomainOperation.Insert),
                        new ChangeSetEntry(2, new SimpleTaskView.TaskResProgressStatus { TaskResProgressStatusId = 3, ProgressStatus = "Waiting", SortIndex = 2 },
                            new SimpleTaskView.TaskResProgressStatus { TaskResProgressStatusId = 3, ProgressStatus = "Waiting", SortIndex = 2, IsDefaultStatus = true }, DomainOperation.Update),
                        new ChangeSetEntry(3, new SimpleTaskView.TaskResProgressStatus { TaskResProgressStatusId = 4, ProgressStatus = "Parked", SortIndex = 3 }, null, DomainOperation.Delete),
                        new ChangeSetEntry(4, new SimpleTaskView.TaskResProgressEvent { TaskResProgressStatusId = 3 }, null, DomainOperation.Insert),
                        new ChangeSetEntry(5, new SimpleTaskView.TaskResProgressEvent { RecId = 11, TaskResProgressStatusId = 3, NewValue = 5, IsActive = true },
                            new SimpleTaskView.TaskResProgressEvent { RecId = 11, TaskResProgressStatusId = 3, NewValue = 2, IsActive = true }, DomainOperation.Update),
                        new ChangeSetEntry(6, new SimpleTaskView.TaskResProgressEvent { RecId = 12, TaskResProgressStatusId = 3 }, null, DomainOperation.Delete));
                }
            });

            // Line breaks are normalised so that the "\n" in the expected update text matches
            // whatever newline LINQ to SQL emits.
            var sql = connection.Commands.Select(c => c.CommandText.Replace("\r\n", "\n")).ToList();
            // Each of the six change set entries produces exactly one command.
            Assert.Equal(6, sql.Count);
            Assert.Single(sql, c => c.StartsWith("INSERT INTO [dbo].[TaskResProgressStatus]([ProgressStatus], [SortIndex], [IsDefaultStatus], [IsDoneStatus], [BackgroundColorHex])"));
            // Only IsDefaultStatus is written, because it is the only member that differs between
            // the current status (not default) and the original (default).
            Assert.Single(sql, c => c.StartsWith("UPDATE [dbo].[TaskResProgressStatus]\nSET [IsDefaultStatus] = @p"));
            Assert.Single(sql, c => c.StartsWith("DELETE FROM [dbo].[TaskResProgressStatus] WHERE ([TaskResProgressStatusId] = @p0)"));
            // The event insert does not list RecId, so the store assigns it.
            Assert.Single(sql, c => c.StartsWith("INSERT INTO [dbo].[TaskResProgressEvents]([EventCategory], [EventType], [TaskResProgressStatusId], [NewValue], [IsActive])"));
            var newValue = connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE [dbo].[TaskResProgressEvents]"));
            Assert.Contains("SET [NewValue] = @p", newValue.CommandText);
            // The current NewValue, 5, is written in place of the original 2.
            Assert.Equal(5, ValueOf(newValue, "SET [NewValue]"));
            Assert.Single(sql, c => c.StartsWith("DELETE FROM [dbo].[TaskResProgressEvents] WHERE ([RecId] = @p0)"));
        }

        [Fact]
        public void The_project_setup_loads_the_customers_a_projects_parent_and_whether_its_folder_is_in_a_job_folder_path()
        {
            // The columns mirror the resource row. RessTypeID is a short whose value 3 surfaces as
            // ResourceType.
            var parent = new DataTable();
            parent.Columns.Add("RessID", typeof(int));
            parent.Columns.Add("RessNavn", typeof(string));
            parent.Columns.Add("RessTypeID", typeof(short));
            parent.Rows.Add(12, "Nordlys A/S", (short)3);
            // Commands are told apart by their text: the parent lookup answers 12, the folder
            // count answers 2, and anything else gets the single parent row.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.StartsWith("SELECT ParentResId") ? OneValue(12) : c.CommandText.StartsWith("SELECT COUNT(*)") ? OneValue(2) : parent,
            };
            InRequest(() =>
            {
                using (var service = new ProjectSetupService(connection))
                {
                    var customers = service.Context.GetCommand(Query(service, "GetCusts", new Dictionary<string, object>())).CommandText;
                    Assert.Contains("[t0].[CustId], [t0].[RespEmpId]", customers);
                    Assert.Contains("FROM [dbo].[Cust] AS [t0]", customers);

                    // The lookup runs in two steps: it reads the parent id of resource 40 (12),
                    // then loads resource 12 itself.
                    var customer = (ProjectSetup.Resource)Invoke(service, "GetParentRessByID", new Dictionary<string, object> { { "ressID", 40 } });
                    Assert.Equal(12, customer.RessID);
                    Assert.Equal("Nordlys A/S", customer.RessNavn);
                    Assert.Equal(3, customer.ResourceType);

                    // A folder count of 2 comes back as true.
                    Assert.True((bool)Invoke(service, "IsUsedInFolderPath", new Dictionary<string, object> { { "projectFolderId", 55 } }));
                }
            });

            // GetCusts was only translated, so the recorded commands start with the parent lookup.
            Assert.Equal("SELECT ParentResId FROM dbo.Ress WHERE RessID = @p0", connection.Commands[0].CommandText);
            Assert.Equal(40, Parameter(connection.Commands[0], "@p0"));
            Assert.Contains("FROM [dbo].[Ress] AS [t0]", connection.Commands[1].CommandText);
            Assert.Equal(12, Parameter(connection.Commands[1], "@p0"));
            Assert.Equal("SELECT COUNT(*) FROM dbo.Job WHERE ProjektID = @p0 AND EXISTS (SELECT * FROM dbo.JobFolderSetup WHERE UseProjectFolder = 1)", connection.Commands[2].CommandText);
            Assert.Equal(55, Parameter(connection.Commands[2], "@p0"));
        }

        [Fact]
        public void A_project_is_deleted_as_the_signed_in_employee()
        {
            var connection = new RecordingConnection();
            AsUser("projdel57", 57, 1030, () =>
            {
                using (var service = new ProjectSetupService(connection))
                {
                    // The first argument, 12, is not what is sent as @UID; the checks below expect
                    // 57, the signed-in employee.
                    service.DelProject(12, 40);
                }
            });

            var command = Assert.Single(connection.Commands);
            Assert.Equal(57, ValueOf(command, "@UID"));
            Assert.Equal(40, ValueOf(command, "@ProjectId"));
        }

        [Fact]
        public void The_pipeline_reports_start_at_the_clients_start_point_and_the_interest_groups_keep_their_keys()
        {
            var start = new DateTime(2026, 7, 1);
            var groups = new DataTable();
            groups.Columns.Add("InterestGroupID", typeof(int));
            groups.Columns.Add("GroupName", typeof(string));
            groups.Rows.Add(3, "Golf");
            groups.Rows.Add(4, "Sejlads");
            // Only the interest group query gets the two rows; every other command reads an empty
            // table.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("[dbo].[InterestGroup]") ? groups : new DataTable() };
            AsUser("ot59", 7, 1033, () =>
            {
                // Service classes from other test classes are reused here on this recording
                // connection.
                using (var service = new PipelineManagementOperationsTests.PipelineManagementOnNamedDatabase(connection))
                {
                    var read = ((IQueryable<WorkBook.Server.Services.InterestGroup>)Query(service, "GetInterestGroup", new Dictionary<string, object>())).ToList();
                    // The group ids 3 and 4 come through unchanged and in row order.
                    Assert.Equal(new[] { 3, 4 }, read.Select(g => g.InterestGroupID));
                }
                using (var service = new EstimateService(connection))
                {
                    // Calling this query sends the PipelineForecastSummary procedure, recorded as
                    // the second command.
                    Query(service, "GetPipeline12MonthEstimates", new Dictionary<string, object> { { "companyId", 3 }, { "startPoint", start }, { "dimNum", null }, { "dimDtlId", null } });
                }
                using (var service = new ForecastService(connection))
                {
                    Invoke(service, "GetPipelineForecastPipelineDetails", new Dictionary<string, object> { { "userId", 7 }, { "companyId", 3 }, { "startPoint", start }, { "dimNum", 1 }, { "dimDtlId", 9 } });
                }
            });

            Assert.Contains("FROM [dbo].[InterestGroup] AS [t0]", connection.Commands[0].CommandText);
            var summary = connection.Commands[1];
            // The null dimNum and dimDtlId are still bound as @p3 and @p4, and the start point is
            // passed through unchanged.
            Assert.Contains("[dbo].[PipelineForecastSummary] @UID = @p0, @CompId = @p1, @StartPoint = @p2, @DimNum = @p3, @DimDtlId = @p4", summary.CommandText);
            Assert.Equal(start, Parameter(summary, "@p2"));
            // The details call is the last recorded command; its @SaveToTable is always true in
            // this call.
            var details = connection.Commands.Last();
            Assert.Contains("[dbo].[PipelineForecastPipelineDetails] @UID = @p0, @CompId = @p1, @StartPoint = @p2, @SaveToTable = @p3", details.CommandText);
            Assert.Equal(start, Parameter(details, "@p2"));
            Assert.Equal(true, Parameter(details, "@p3"));
        }

        [Fact]
        public void Time_and_expense_writes_a_quick_entry_by_invoke_and_reads_tariffs_creditors_and_missing_entries()
        {
            var description = DomainServiceDescription.GetDescription(typeof(TimeAndExpense.TimeAndExpenseDomainService));
            // GetTimeTariff's entity type comes from the job book status namespace, not from time
            // and expense.
            Assert.Equal(typeof(WorkBook.Server.Services.JobBook.Status.TimeTariff), description.GetQueryMethod("GetTimeTariff").AssociatedType);

            // The stored entry has 1 hour. The 2.5 hours sent below therefore differ, and only the
            // changed column is written.
            var stored = Rows<TimeAndExpense.TimeReg>(r => { r["RecId"] = 9; r["RegHrs"] = 1m; });
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("FROM [dbo].[TimeReg]") ? stored : new DataTable() };
            // Every command on this connection reads back one creditor row, so the filter is
            // checked only from its SQL.
            var creditors = new RecordingConnection { Answer = c => Rows<Disbursement.ArpAccount>(r => { r["ArpAccId"] = 5; r["ArpAccNo"] = "K5"; r["ArpAccName"] = "Kontorland"; r["CompId"] = 3; }) };
            AsUser("ot59", 7, 1033, () =>
            {
                using (var service = new TimeSheetWeekEditOperationsTests.TimeService(connection))
                {
                    var timeReg = new TimeAndExpense.TimeReg { RecId = 9, RegHrs = 2.5m };
                    // The update reads the stored row first (command 0) and then writes it
                    // (command 1).
                    Invoke(service, "CustomUpdateTimeReg", new Dictionary<string, object> { { "timeReg", timeReg } });

                    var tariffs = service.Context.GetCommand(Query(service, "GetTimeTariff", new Dictionary<string, object>())).CommandText;
                    Assert.Contains("FROM [dbo].[TimeTariff] AS [t0]", tariffs);
                    Assert.Contains("ORDER BY [t0].[TariffName]", tariffs);
                }
                using (var service = new EmpJobAccessQueryTests.DisbursementOnNamedDatabase(creditors))
                {
                    var read = ((IQueryable<TimeAndExpense.ArpAccount>)Query(service, "GetCreditorsByCompanyId", new Dictionary<string, object> { { "companyId", 3 } })).ToList();
                    Assert.Equal(5, Assert.Single(read).ArpAccId);
                    Assert.Equal("Kontorland", read[0].ArpAccName);
                }
                using (var service = new ConversationFollowupOperationsTests.FollowupOnNamedDatabase(new RecordingConnection()))
                {
                    // The missing entries are filtered on the signed-in employee, 7, and not on
                    // any argument.
                    var missing = service.Context.GetCommand(Query(service, "GetMissingTimeRegFollowupView", new Dictionary<string, object> { { "scope", 2 }, { "includeLastLogin", true } }));
                    Assert.Contains("FROM [dbo].[MissingTimeRegFollowupView] AS [t0]", missing.CommandText);
                    Assert.Contains("WHERE [t0].[EmpId] = @p0", missing.CommandText);
                    Assert.Equal(7, Parameter(missing, "@p0"));
                }
            });

            // The entry's stored row is read, and the hours that differ from it are written.
            Assert.Contains("WHERE [t0].[RecId] = @p0", connection.Commands[0].CommandText);
            Assert.Equal(9, Parameter(connection.Commands[0], "@p0"));
            var update = connection.Commands[1];
            Assert.StartsWith("UPDATE [dbo].[TimeReg]", update.CommandText);
            Assert.Equal(2.5m, ValueOf(update, "[RegHrs]"));

            var creditorRead = Assert.Single(creditors.Commands).CommandText;
            Assert.Contains("FROM [dbo].[ArpAccount] AS [t0]", creditorRead);
            // Creditors are limited to the company and an account type, with blocked accounts left
            // out.
            Assert.Contains("([t0].[CompId] = @p0) AND ([t0].[ArpAccType] = @p1) AND (NOT ([t0].[IsBlocked] = 1))", creditorRead);
        }

        [Fact]
        public void The_pipeline_details_are_made_for_the_signed_in_employee()
        {
            var connection = new RecordingConnection();
            AsUser("ot57", 57, 1030, () =>
            {
                using (var service = new ForecastService(connection))
                {
                    // userId is 12 here, but @UID must still be the signed-in employee, 57.
                    Invoke(service, "GetPipelineForecastPipelineDetails", new Dictionary<string, object> { { "userId", 12 }, { "companyId", 3 }, { "startPoint", new DateTime(2026, 7, 1) }, { "dimNum", null }, { "dimDtlId", null } });
                }
            });

            Assert.Equal(57, ValueOf(Assert.Single(connection.Commands), "@UID"));
        }
    }
}
