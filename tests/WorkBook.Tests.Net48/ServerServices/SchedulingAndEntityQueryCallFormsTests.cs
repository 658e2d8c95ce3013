// The operations that the client's proxies call with other parameters or load as other entity types than 095 had:
// the SQL that LINQ to SQL makes of the rewritten queries on a named database; the Gantt's fill and a task's resource
// dialog run on a recording connection, and a day edited in a task's day grid.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using AbsenceDomainService = WorkBook.Server.Services.TimeAndExpense.AbsenceDomainService;
using AbsenceDataClassesDataContext = WorkBook.Server.Services.TimeAndExpense.AbsenceDataClassesDataContext;
using JobSchedulingDomainService = WorkBook.Server.Services.JobBook.JobScheduling.JobSchedulingDomainService;
using JobSchedulingDataClassesDataContext = WorkBook.Server.Services.JobBook.JobScheduling.JobSchedulingDataClassesDataContext;
using TaskResourceDayBooking = WorkBook.Server.Services.JobBook.JobScheduling.TaskResourceDayBooking;
using JobPropertyDomainService = WorkBook.Server.Services.Topbar.JobProperty.JobPropertyDomainService;
using JobPropertyDataClassesDataContext = WorkBook.Server.Services.Topbar.JobProperty.JobPropertyDataClassesDataContext;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SchedulingAndEntityQueryCallFormsTests
    {
        /// <summary>
        /// Every context made without a connection uses this string. Those contexts only translate
        /// queries, so no server answers it.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class AbsenceContext : AbsenceDataClassesDataContext
        {
            public AbsenceContext() : base(NamedDatabase) { }
        }

        private sealed class AbsenceService : AbsenceDomainService
        {
            public readonly AbsenceDataClassesDataContext Context = new AbsenceContext();
            protected override AbsenceDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Each context is pinned to the SQL Server 2008 dialect, so the bracketed SQL checked
        /// below stays the same from machine to machine.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobSchedulingContext : JobSchedulingDataClassesDataContext
        {
            public JobSchedulingContext() : base(NamedDatabase) { }
            /// <summary>
            /// This constructor puts the context on a given connection. The procedures run by the
            /// tests below then go to the recording connection, and the tests read each command's
            /// text and parameters from there.
            /// </summary>
            public JobSchedulingContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class JobSchedulingService : JobSchedulingDomainService
        {
            public readonly JobSchedulingDataClassesDataContext Context;
            public JobSchedulingService() : this(new JobSchedulingContext()) { }
            public JobSchedulingService(IDbConnection connection) : this(new JobSchedulingContext(connection)) { }
            /// <summary>
            /// Both public constructors lead here. Context and CreateDataContext therefore always
            /// share one instance, which is either a translating context or one on the recording
            /// connection.
            /// </summary>
            private JobSchedulingService(JobSchedulingDataClassesDataContext context) { Context = context; }
            protected override JobSchedulingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobPropertyContext : JobPropertyDataClassesDataContext
        {
            public JobPropertyContext() : base(NamedDatabase) { }
        }

        private sealed class JobPropertyService : JobPropertyDomainService
        {
            public readonly JobPropertyDataClassesDataContext Context = new JobPropertyContext();
            protected override JobPropertyDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_queries_load_the_clients_entities_from_their_tables()
        {
            InRequest(() =>
            {
                using (var service = new AbsenceService())
                {
                    // The absence periods leave out rows whose HidePeriod is set.
                    var periods = service.Context.GetCommand(service.GetHoliperiods()).CommandText;
                    Assert.Contains("FROM [dbo].[CompHoliPeriod] AS [t0]", periods);
                    Assert.Contains("WHERE NOT ([t0].[HidePeriod] = 1)", periods);
                }

                using (var service = new JobSchedulingService())
                {
                    // The whole command is kept, not only its text, so that its parameters can be
                    // read. For example, the 40 passed to GetPlanList comes back as @p0, the
                    // JobId.
                    var plans = service.Context.GetCommand(service.GetPlanList(40));
                    // The column list shows that the plan entity loads BookingLevel along with its
                    // id, job, title and active flag.
                    Assert.Contains("[t0].[PlanId], [t0].[JobId], [t0].[Title], [t0].[IsActive], [t0].[BookingLevel]", plans.CommandText);
                    Assert.Contains("FROM [dbo].[JobPlan] AS [t0]", plans.CommandText);
                    Assert.Contains("WHERE ([t0].[JobId] = @p0) AND ([t0].[IsActive] = 1)", plans.CommandText);
                    Assert.Equal(40, plans.Parameters[0].Value);
                }

                using (var service = new JobPropertyService())
                {
                    // The unfiltered debtor list for the job selects the tax code columns and is
                    // sorted by ArpAccName.
                    var debtors = service.Context.GetCommand(service.GetDebtorListJobsWithOutFilter(40)).CommandText;
                    Assert.Contains("[t0].[DeliveryDebtorShowTaxCode], [t0].[TaxCode]", debtors);
                    Assert.Contains("FROM [dbo].[DebtorListJob] AS [t0]", debtors);
                    Assert.Contains("ORDER BY [t0].[ArpAccName]", debtors);
                }
            });
        }

        [Fact]
        public void The_gantt_fills_its_task_list_with_the_baseline_date_and_the_users_own_tasks_option()
        {
            var connection = new RecordingConnection();
            // The identifier is declared outside the lambda, so that the value returned inside it
            // can be checked after AsUser has finished.
            object identifier = null;
            AsUser("hj58plan", 57, 1030, () =>
            {
                using (var service = new JobSchedulingService(connection))
                {
                    // The keys are the operation's parameter names in the form the client's proxy
                    // sends them. A key that differs from a parameter name no longer describes the
                    // call the client makes.
                    identifier = Invoke(service, "TaskListFillData", new Dictionary<string, object>
                    {
                        { "planId", 88 }, { "identifier", "g-1" }, { "showActiveTasks", true }, { "showBaseLineFromDate", new DateTime(2026, 11, 1) }, { "showUserTask", true },
                    });
                }
            });

            // Assert.Single requires that the fill sent exactly one command, namely the procedure
            // call.
            var fill = Assert.Single(connection.Commands);
            // The placeholders follow the procedure's parameter order. So @p2 is PlanId (88), @p6
            // is ShowBaseLineFromDate (1 November 2026) and @p7 is ShowOnlyUsersTasks, which
            // carries showUserTask.
            Assert.Contains("[dbo].[TaskListFillData] @UID = @p0, @GuidCode = @p1, @PlanId = @p2, @ShowResource = @p3, @HideNonPublicTask = @p4, @ShowOnlyActiveTask = @p5, @ShowBaseLineFromDate = @p6, @ShowOnlyUsersTasks = @p7", fill.CommandText);
            Assert.Equal(88, Parameter(fill, "@p2"));
            Assert.Equal(new DateTime(2026, 11, 1), Parameter(fill, "@p6"));
            Assert.Equal(true, Parameter(fill, "@p7"));
            // The operation answers with the identifier it was given, "g-1", and not with anything
            // from the procedure.
            Assert.Equal("g-1", identifier);
        }

        [Fact]
        public void A_tasks_resource_dialog_reads_the_capacity_at_the_booking_level_and_adds_a_resource_with_its_hours()
        {
            // Every command gets an empty table as its answer, so the capacity read receives no
            // rows.
            var connection = new RecordingConnection { Answer = c => new DataTable() };
            AsUser("hj58plan", 57, 1030, () =>
            {
                using (var service = new JobSchedulingService(connection))
                {
                    Invoke(service, "GetResourceCapacity", new Dictionary<string, object>
                    {
                        { "planId", 88 }, { "resId", 12 }, { "from", new DateTime(2026, 12, 1) }, { "to", new DateTime(2026, 12, 31) }, { "bookingLevel", 2 },
                    });
                    // The keys "ressId" and "Hours" keep the exact spelling of the operation's
                    // parameter names.
                    Invoke(service, "PlanAddResource", new Dictionary<string, object> { { "taskId", 915 }, { "ressId", 12 }, { "Hours", 7.5m } });
                }
            });

            // The two commands are expected in call order: the capacity read first, then the
            // resource add.
            Assert.Equal(2, connection.Commands.Count);
            var capacity = connection.Commands[0];
            Assert.Contains("[dbo].[GetPlanResourceCapacityData] @UID = @p0, @PlanId = @p1, @ResourceId = @p2, @StartDate = @p3, @EndDate = @p4, @BookingLevel = @p5", capacity.CommandText);
            // The bookingLevel of 2 reaches @p5, the procedure's @BookingLevel.
            Assert.Equal(2, Parameter(capacity, "@p5"));
            var add = connection.Commands[1];
            // @TaskResId is an OUTPUT parameter of the add. Resource 12 goes to @p2 as @ResId, and
            // 7.5 hours go to @p4 as @Hrs.
            Assert.Contains("[dbo].[PlanTaskResAdd] @UID = @p0, @TaskId = @p1, @ResId = @p2, @Aid = @p3, @Hrs = @p4, @TaskResId = @p5 OUTPUT", add.CommandText);
            Assert.Equal(12, Parameter(add, "@p2"));
            Assert.Equal(7.5m, Parameter(add, "@p4"));
        }

        [Fact]
        public void A_day_edited_in_a_tasks_day_grid_drops_the_allocations_capacity_calculation_and_books_the_hours()
        {
            var day = new DateTime(2026, 12, 3);
            // The edited row asks for 9 hours and sets DropCapacityCalc. The original row in the
            // change set below had 4 hours.
            var edited = new TaskResourceDayBooking { RecId = 8, TaskId = 915, TaskResId = 21, ResourceId = 12, DayDate = day, HrsUsed = 9m, DropCapacityCalc = true };
            // Each CapBookHrs command takes the next value from this queue. Because the first
            // value is 7.5, the @Hrs output comes back as 7.5 and not as the 9 requested.
            var booked = new Queue<object>(new object[] { 7.5m, null, true, 30m, 7.5m, 0m, 0 });   // the booking's outputs (Hrs first), then its return value
            // Every command other than CapBookHrs returns 0.
            var connection = new RecordingConnection { Returns = c => c.CommandText.Contains("CapBookHrs") ? booked.Dequeue() : 0 };
            AsUser("hj58plan", 57, 1030, () =>
            {
                using (var service = new JobSchedulingService(connection))
                {
                    Submit(service, new ChangeSetEntry(1, edited, new TaskResourceDayBooking { RecId = 8, TaskId = 915, TaskResId = 21, ResourceId = 12, DayDate = day, HrsUsed = 4m }, DomainOperation.Update));
                }
            });

            // Exactly two commands are expected: the plain UPDATE of the allocation first, then
            // the booking procedure.
            Assert.Equal(2, connection.Commands.Count);
            var manual = connection.Commands[0];
            // The flag is written to TaskRes by its TaskResId, which is 21. The TaskId of 915 is
            // not used here.
            Assert.Equal("UPDATE dbo.TaskRes SET DropCapacityCalc = @p0 WHERE TaskResId = @p1", manual.CommandText);
            Assert.True(Convert.ToBoolean(Parameter(manual, "@p0")));
            Assert.Equal(21, Parameter(manual, "@p1"));
            var book = connection.Commands[1];
            Assert.Contains("[dbo].[CapBookHrs] @RefType = @p0, @RefId = @p1, @DayDate = @p2, @ResId = @p3, @Hrs = @p4 OUTPUT", book.CommandText);
            // @RefType is 1. The booking refers to the allocation by its TaskResId 21, not by the
            // task, and it also gets the edited day and resource 12.
            Assert.Equal(new object[] { 1, 21, day, 12 }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(p => Parameter(book, p)).ToArray());
            // HrsUsed changes from 9 to 7.5. The hours the booking returned as its @Hrs output are
            // written back onto the edited entity, which is returned to the client.
            Assert.Equal(7.5m, edited.HrsUsed);
        }
    }
}
