// The job book's domain services written for the client's built contexts that had none (095's
// JobExpenditureMaterial, Phase, JobInvoiceNew, GanttChart, SchedulingMoveTasks and JobMenu services) as the RIA
// server stand-in describes and runs them, their LINQ to SQL contexts on a named database.
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Server.Services.JobBook.JobInvoiceNew;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.JobBook.Scheduling;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test checks a service's RIA description by operation name. Some also build queries
    /// inside the local InRequest and assert on the SQL text and parameters LINQ to SQL gives them.
    /// </summary>
    public class JobBookDomainServicesWrittenTests
    {
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class PriceContext : JobPriceDataClassesDataContext { public PriceContext() : base(NamedDatabase) { } }

        /// <summary>
        /// The phase service runs on the job price context, so its phase queries are translated on
        /// PriceContext.
        /// </summary>
        private sealed class PhaseService : PhaseDomainService
        {
            public readonly PriceContext Context = new PriceContext();
            protected override JobPriceDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class GanttContext : JobSchedulingDataClassesDataContext { public GanttContext() : base(NamedDatabase) { } }

        /// <summary>
        /// The Gantt chart service runs on the job scheduling data context, here replaced by
        /// GanttContext.
        /// </summary>
        private sealed class GanttService : GanttChartDomainService
        {
            public readonly GanttContext Context = new GanttContext();
            protected override JobSchedulingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MoveContext : SchedulingDataClassesDataContext { public MoveContext() : base(NamedDatabase) { } }

        private sealed class MoveService : SchedulingMoveTasksDomainService
        {
            public readonly MoveContext Context = new MoveContext();
            protected override SchedulingDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// This sets up the same app paths and fake request as the other tests, and adds a
        /// SessionId cookie of 7. The current login session is read from that cookie, as the
        /// move-list test shows.
        /// </summary>
        private static void InRequest(Action run)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            var request = new HttpRequest("", "http://localhost/", "");
            request.Cookies.Add(new HttpCookie("SessionId", "7"));
            HttpContext.Current = new HttpContext(request, new HttpResponse(TextWriter.Null));
            try
            {
                run();
            }
            finally
            {
                // Clearing the context in finally keeps the cookie and request from reaching later
                // tests, even when run throws.
                HttpContext.Current = null;
            }
        }

        /// <summary>
        /// This returns the SQL text of a query on the given context without executing it.
        /// </summary>
        private static string Sql(DataContext context, IQueryable query) => context.GetCommand(query).CommandText;

        [Fact]
        public void The_material_service_answers_at_the_JobExpenditure_address_with_the_records_and_sums_of_the_job()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobExpenditureMaterialDomainService));
            // The namespace is asserted as well, so moving the class to another namespace fails
            // this test.
            Assert.Equal("WorkBook.Server.Services.JobBook.JobExpenditure", typeof(JobExpenditureMaterialDomainService).Namespace);
            Assert.Equal(typeof(JobMaterialExpenseSum), description.GetQueryMethod("GetAllMaterialRecords").AssociatedType);
            Assert.Equal(typeof(JobMaterialExpenseSum), description.GetQueryMethod("GetMaterialSumByResource").AssociatedType);
            // All three material queries yield JobMaterialExpenseSum rows, whether they list the
            // records or sum them by resource or by date.
            Assert.Equal(typeof(JobMaterialExpenseSum), description.GetQueryMethod("GetMaterialSumByDate").AssociatedType);
        }

        [Fact]
        public void The_phases_of_a_price_are_read_in_phase_order_and_added_renumbered_and_cleared_by_their_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(PhaseDomainService));
            Assert.Equal(typeof(int?), description.GetInvokeOperation("JobPricePhaseAdd").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("ChangePhaseNumber"));
            Assert.NotNull(description.GetInvokeOperation("JobPricePhaseDeleteNonUsed"));
            // A delete submit method for JobPricePhase must exist, so the client can remove phases
            // through a changeset.
            Assert.NotNull(description.GetSubmitMethod(typeof(JobPricePhase), DomainOperation.Delete));

            InRequest(() =>
            {
                using (var service = new PhaseService())
                {
                    var command = service.Context.GetCommand(service.GetJobPricePhases(12));
                    Assert.Contains("WHERE [t0].[PriceId] = @p0", command.CommandText);
                    Assert.Contains("ORDER BY [t0].[PhaseNum]", command.CommandText);
                    // Price 12 is the only parameter. The ordering by PhaseNum adds none.
                    Assert.Equal(12, command.Parameters.Cast<DbParameter>().Single().Value);
                }
            });
        }

        [Fact]
        public void The_new_invoices_amounts_come_from_the_amount_procedures_output_values()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobInvoiceNewDomainService));
            Assert.Equal(typeof(JobInvoiceAmounts), description.GetInvokeOperation("GetJobInvoiceAmountValuesSP").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("JobInvoiceInsertMediaData"));

            var amounts = new AttributeMappingSource().GetModel(typeof(JobInvoiceNewDataClassesDataContext))
                .GetFunction(typeof(JobInvoiceNewDataClassesDataContext).GetMethod("GetJobInvoiceAmountValues"));
            Assert.Equal("dbo.GetJobInvoiceAmountValues", amounts.MappedName);
            // The inputs are the parameters not passed by reference, LoginUserId and then
            // InvoiceId.
            Assert.Equal(new[] { "LoginUserId", "InvoiceId" }, amounts.Parameters.Where(p => !p.Parameter.ParameterType.IsByRef).Select(p => p.MappedName));
            // The amounts come back through 13 by-reference parameters, which
            // GetJobInvoiceAmountValuesSP reads as the procedure's output values.
            Assert.Equal(13, amounts.Parameters.Count(p => p.Parameter.ParameterType.IsByRef));
        }

        [Fact]
        public void The_gantt_charts_task_list_is_the_plans_rows_of_the_session_code()
        {
            var description = DomainServiceDescription.GetDescription(typeof(GanttChartDomainService));
            Assert.Equal(typeof(string), description.GetInvokeOperation("TaskListFillData").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("UpdateTaskList"));

            InRequest(() =>
            {
                using (var service = new GanttService())
                {
                    var command = service.Context.GetCommand(service.GetTaskLists(3, "abc"));
                    Assert.Contains("FROM [dbo].[TaskList] AS [t0]", command.CommandText);
                    // Both arguments become parameters in call order, 3 and then "abc", with no
                    // other parameters.
                    Assert.Equal(new object[] { 3, "abc" }, command.Parameters.Cast<DbParameter>().Select(p => p.Value).ToArray());
                }
            });
        }

        [Fact]
        public void The_task_booking_move_list_is_the_login_sessions_and_the_employees_the_active_ones()
        {
            var description = DomainServiceDescription.GetDescription(typeof(SchedulingMoveTasksDomainService));
            Assert.NotNull(description.GetInvokeOperation("TaskResourceMultiMoveBookingPrepareSP"));
            Assert.NotNull(description.GetInvokeOperation("TaskResourceMultiMoveBookingExecuteSP"));
            Assert.NotNull(description.GetSubmitMethod(typeof(TaskResourceMultiMoveBooking), DomainOperation.Update));

            InRequest(() =>
            {
                using (var service = new MoveService())
                {
                    var moves = service.Context.GetCommand(service.GetTaskResourceMultiMoveBooking());
                    Assert.Contains("FROM [dbo].[TaskResourceMultiMoveBooking] AS [t0]", moves.CommandText);
                    Assert.Contains("WHERE [t0].[LoginSessionId] = @p0", moves.CommandText);
                    // This 7 is the SessionId cookie set by InRequest. The move list is filtered
                    // on the login session taken from the request, not on an argument.
                    Assert.Equal(7, moves.Parameters.Cast<DbParameter>().Single().Value);
                    // The employee query filters on a literal IsActive = 1, which adds no
                    // parameter.
                    Assert.Contains("WHERE [t0].[IsActive] = 1", Sql(service.Context, service.GetEmployees()));
                }
            });
        }

        [Fact]
        public void The_job_menu_counts_the_jobs()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobMenuDomainService));
            // The job count is an invoke operation that returns a plain int, and it is only
            // checked in the description.
            Assert.Equal(typeof(int), description.GetInvokeOperation("GetTotalJobCount").ReturnType);
        }
    }
}
