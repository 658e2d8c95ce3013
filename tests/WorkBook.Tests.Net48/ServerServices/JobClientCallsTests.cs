// The job screens' calls (083's contexts under JobBook.) in the form the client sends and reads them, through 095's
// services on a recording connection as a signed-in user: the job price's phase display option and receiving debtor's
// label, the invoice's finalizing and the partial invoice's tax codes, the expenditure's postings, hours and hour move,
// the scheduling Gantt's fill, a task's resource capacity and added resource, and the data copy's copied tasks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Server.Services.JobBook.Scheduling.DataCopy;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using JobExpenditureDomainService = WorkBook.Server.Services.JobBook.JobExpenditure.JobExpenditureDomainService;
using DebtorListCustDomainService = WorkBook.Server.Services.JobBook.JobPrice.DebtorListCustDomainService;
using JobExpenditureHourDataClassesDataContext = WorkBook.Server.Services.JobBook.JobExpenditure.JobExpenditureHourDataClassesDataContext;
using JobPriceDataClassesDataContext = WorkBook.Server.Services.JobBook.JobPrice.JobPriceDataClassesDataContext;
using JobPriceDomainService = WorkBook.Server.Services.JobBook.JobPrice.JobPriceDomainService;
using JobPriceRow = WorkBook.Server.Services.JobBook.JobPrice.JobPrice;
using JobSchedulingDataClassesDataContext = WorkBook.Server.Services.JobBook.JobScheduling.JobSchedulingDataClassesDataContext;
using JobSchedulingDomainService = WorkBook.Server.Services.JobBook.JobScheduling.JobSchedulingDomainService;
using HourMoveDataClassesDataContext = WorkBook.Server.Services.JobBook.JobExpenditureHour.JobExpenditureHourDataClassesDataContext;
using HourMoveDomainService = WorkBook.Server.Services.JobBook.JobExpenditureHour.JobExpenditureHourDomainService;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobClientCallsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class PriceContext : JobPriceDataClassesDataContext
        {
            public PriceContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class PriceService : JobPriceDomainService
        {
            private readonly JobPriceDataClassesDataContext context;
            public PriceService(IDbConnection connection) { context = new PriceContext(connection); }
            protected override JobPriceDataClassesDataContext CreateDataContext() => context;
        }

        private sealed class PriceDebtorService : DebtorListCustDomainService
        {
            private readonly JobPriceDataClassesDataContext context;
            public PriceDebtorService(IDbConnection connection) { context = new PriceContext(connection); }
            protected override JobPriceDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobBookContext : JobBookDataClassesDataContext
        {
            public JobBookContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class InvoiceService : JobInvoiceDomainService
        {
            public readonly JobBookDataClassesDataContext Context;
            public InvoiceService(IDbConnection connection) { Context = new JobBookContext(connection); }
            protected override JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ExpenditureContext : JobExpenditureHourDataClassesDataContext
        {
            public ExpenditureContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class ExpenditureService : JobExpenditureDomainService
        {
            private readonly JobExpenditureHourDataClassesDataContext context;
            public ExpenditureService(IDbConnection connection) { context = new ExpenditureContext(connection); }
            protected override JobExpenditureHourDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class HourMoveContext : HourMoveDataClassesDataContext
        {
            public HourMoveContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class HourMoveService : HourMoveDomainService
        {
            private readonly HourMoveDataClassesDataContext context;
            public HourMoveService(IDbConnection connection) { context = new HourMoveContext(connection); }
            protected override HourMoveDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class SchedulingContext : JobSchedulingDataClassesDataContext
        {
            public SchedulingContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class SchedulingService : JobSchedulingDomainService
        {
            private readonly JobSchedulingDataClassesDataContext context;
            public SchedulingService(IDbConnection connection) { context = new SchedulingContext(connection); }
            protected override JobSchedulingDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class DataCopyContext : JobSchedulingTaskDataCopyDataClassesDataContext
        {
            public DataCopyContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class DataCopyService : JobSchedulingTaskDataCopyDomainService
        {
            private readonly JobSchedulingTaskDataCopyDataClassesDataContext context;
            public DataCopyService(IDbConnection connection) { context = new DataCopyContext(connection); }
            protected override JobSchedulingTaskDataCopyDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_price_header_loads_the_price_with_its_phase_display_option()
        {
            var connection = new RecordingConnection { Answer = c => Rows<JobPriceRow>(r => { r["PriceId"] = 7; r["DisplayPhase"] = 2; }) };
            JobPriceRow price = null;
            AsUser("hj58price", 57, 1030, () =>
            {
                using (var service = new PriceService(connection))
                {
                    price = service.GetJobPrice(7);
                }
            });

            var load = Assert.Single(connection.Commands);
            Assert.Contains("[t0].[DisplayPhase]", load.CommandText);
            Assert.Contains("WHERE ([t0].[PriceId]) = @p0", load.CommandText);
            Assert.Equal(7, Parameter(load, "@p0"));
            Assert.Equal(2, price.DisplayPhase);
        }

        [Fact]
        public void The_address_dialog_reads_the_label_of_the_prices_receiving_debtor()
        {
            var connection = new RecordingConnection { Answer = c => OneValue("Acme A/S, Main Street 1") };
            object label = null;
            AsUser("hj58price", 57, 1030, () =>
            {
                using (var service = new PriceDebtorService(connection))
                {
                    label = Invoke(service, "GetDebtorLabel", new Dictionary<string, object> { { "priceId", 7 } });
                }
            });

            var read = Assert.Single(connection.Commands);
            Assert.Contains("[dbo].[DebtorGetLabel]([t0].[RecieverDebtorId], @p0)", read.CommandText);
            Assert.Contains("FROM [dbo].[JobPrice] AS [t0]", read.CommandText);
            Assert.Contains("WHERE ([t1].[PriceId]) = @p1", read.CommandText);
            Assert.Equal(true, Parameter(read, "@p0"));
            Assert.Equal(7, Parameter(read, "@p1"));
            Assert.Equal("Acme A/S, Main Street 1", label);
        }

        [Fact]
        public void Finalizing_an_unapproved_invoice_approves_it_and_finalizes_it_with_the_number_entered()
        {
            var connection = new RecordingConnection { Answer = c => OneValue(30) };
            object result = null;
            AsUser("hj58invoice", 57, 1030, () =>
            {
                using (var service = new InvoiceService(connection))
                {
                    result = Invoke(service, "FinalizeApproval", new Dictionary<string, object> { { "InvoiceId", 31 }, { "InvoiceNumber", "F-1001" } });
                }
            });

            Assert.Equal(3, connection.Commands.Count);
            Assert.Contains("SELECT [t0].[Stat]", connection.Commands[0].CommandText);
            Assert.Equal(31, Parameter(connection.Commands[0], "@p0"));
            var approve = connection.Commands[1];
            Assert.Contains("[dbo].[JobInvApprApprove] @UserId = @p0, @JobInvoiceId = @p1, @ApproverId = @p2, @CurrentApproverId = @p3 OUTPUT", approve.CommandText);
            Assert.Equal(57, Parameter(approve, "@p0"));
            Assert.Equal(31, Parameter(approve, "@p1"));
            Assert.Equal(57, Parameter(approve, "@p2"));
            var finalize = connection.Commands[2];
            Assert.Contains("[dbo].[JobInvoiceFinalize] @JobInvoiceId = @p0, @InvoiceNumberFinal = @p1 OUTPUT, @Success = @p2 OUTPUT, @JobClosedSuccess = @p3 OUTPUT, @RaiseAdjustmentDlg = @p4 OUTPUT, @RaiseRetainerDlg = @p5 OUTPUT", finalize.CommandText);
            Assert.Equal(31, Parameter(finalize, "@p0"));
            var answer = Assert.IsType<InvoiceFinalizeReturnClass>(result);
            Assert.False(answer.JobCloseSuccess);
            Assert.False(answer.RaiseAdjustmentDialog);
        }

        [Fact]
        public void The_partial_invoice_loads_the_tax_codes_of_the_companys_sales_tax_method()
        {
            var connection = new RecordingConnection();
            AsUser("hj58invoice", 57, 1030, () =>
            {
                using (var service = new InvoiceService(connection))
                {
                    var command = service.Context.GetCommand(Query(service, "GetSalesTaxCode", new Dictionary<string, object> { { "salesTaxMethodID", 2 } }));

                    Assert.Contains("FROM [dbo].[SalesTaxCode] AS [t0]", command.CommandText);
                    Assert.Contains("WHERE [t0].[SalesTaxMethodId] = @p0", command.CommandText);
                    Assert.Equal(2, command.Parameters[0].Value);
                }
            });
        }

        [Fact]
        public void The_expenditure_loads_each_posting_and_account_sum_with_its_row_key_and_the_hours_billable_as_a_bit()
        {
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("GetJobExpenseTimeEntry01All")
                    ? Rows<GetJobExpenseTimeEntry01AllResult>(r => r["IsBillable"] = true)
                    : c.CommandText.Contains("GetJobExpenseFinPostings01All")
                    ? Rows<GetJobExpenseFinPostings01AllResult>(r => { r["ID"] = 1L; r["PostId"] = 500; }, r => { r["ID"] = 2L; r["PostId"] = 500; })
                    : Rows<GetJobExpenseFinPostings02AccountSumResult>(r => { r["ID"] = 1L; r["AccNo"] = "1010"; }, r => { r["ID"] = 2L; r["AccNo"] = "1020"; }),
            };
            GetJobExpenseFinPostings01AllResult[] postings = null;
            GetJobExpenseFinPostings02AccountSumResult[] sums = null;
            GetJobExpenseTimeEntry01AllResult[] hours = null;
            AsUser("hj58expense", 57, 1030, () =>
            {
                using (var service = new ExpenditureService(connection))
                {
                    var period = new Dictionary<string, object> { { "jobId", 4410 }, { "fromDate", null }, { "toDate", null }, { "currencyID", null }, { "endDate", null } };
                    postings = Query(service, "GetJobExpenseFinPostings01All", period).Cast<GetJobExpenseFinPostings01AllResult>().ToArray();
                    sums = Query(service, "GetJobExpenseFinPostings02AccountSum", period).Cast<GetJobExpenseFinPostings02AccountSumResult>().ToArray();
                    hours = Query(service, "GetJobExpenseTimeEntry01All", period).Cast<GetJobExpenseTimeEntry01AllResult>().ToArray();
                }
            });

            Assert.Contains("[dbo].[GetJobExpenseFinPostings01All] @UID = @p0, @JobId = @p1", connection.Commands[0].CommandText);
            Assert.Contains("[dbo].[GetJobExpenseFinPostings02AccountSum] @UID = @p0, @JobId = @p1", connection.Commands[1].CommandText);
            Assert.Contains("[dbo].[GetJobExpenseTimeEntry01All] @UID = @p0, @JobId = @p1", connection.Commands[2].CommandText);
            Assert.Equal(4410, Parameter(connection.Commands[0], "@p1"));
            Assert.Equal(new long?[] { 1, 2 }, postings.Select(p => p.ID).ToArray());
            Assert.Equal(new long?[] { 1, 2 }, sums.Select(p => p.ID).ToArray());
            Assert.Equal(new bool?[] { true }, hours.Select(h => h.IsBillable).ToArray());
        }

        [Fact]
        public void Moving_hours_to_another_job_passes_the_task_duplication_and_the_target_task()
        {
            var connection = new RecordingConnection();
            AsUser("hj58expense", 57, 1030, () =>
            {
                using (var service = new HourMoveService(connection))
                {
                    Invoke(service, "JobManTimeregMoveHoursExecute", new Dictionary<string, object>
                    {
                        { "jobId", 4410 }, { "moveDate", new DateTime(2026, 12, 1) }, { "moveToJobId", 4420 }, { "explantion", "Wrong job" },
                        { "updateSalePrice", true }, { "duplicateTask", true }, { "targetTaskId", 915 },
                    });
                }
            });

            var move = Assert.Single(connection.Commands);
            Assert.Contains("[dbo].[JobManTimeregMoveHoursExecute] @UID = @p0, @JobId = @p1, @MoveDate = @p2, @MoveToJobId = @p3, @Explanation = @p4, @UpdateSalePriceOnTargetJob = @p5, @DublicateTask = @p6, @TargetTaskId = @p7", move.CommandText);
            Assert.Equal(4420, Parameter(move, "@p3"));
            Assert.Equal(true, Parameter(move, "@p6"));
            Assert.Equal(915, Parameter(move, "@p7"));
        }

        [Fact]
        public void The_gantt_fills_its_task_list_with_the_baseline_date_and_the_users_own_tasks_option()
        {
            var connection = new RecordingConnection();
            object identifier = null;
            AsUser("hj58plan", 57, 1030, () =>
            {
                using (var service = new SchedulingService(connection))
                {
                    identifier = Invoke(service, "TaskListFillData", new Dictionary<string, object>
                    {
                        { "planId", 88 }, { "identifier", "g-1" }, { "showActiveTasks", true }, { "showBaseLineFromDate", new DateTime(2026, 11, 1) }, { "showUserTask", true },
                    });
                }
            });

            var fill = Assert.Single(connection.Commands);
            Assert.Contains("[dbo].[TaskListFillData] @UID = @p0, @GuidCode = @p1, @PlanId = @p2, @ShowResource = @p3, @HideNonPublicTask = @p4, @ShowOnlyActiveTask = @p5, @ShowBaseLineFromDate = @p6, @ShowOnlyUsersTasks = @p7", fill.CommandText);
            Assert.Equal(88, Parameter(fill, "@p2"));
            Assert.Equal(new DateTime(2026, 11, 1), Parameter(fill, "@p6"));
            Assert.Equal(true, Parameter(fill, "@p7"));
            Assert.Equal("g-1", identifier);
        }

        [Fact]
        public void A_tasks_resource_dialog_reads_the_capacity_at_the_booking_level_and_adds_a_resource_with_its_hours()
        {
            var connection = new RecordingConnection { Answer = c => new DataTable() };
            AsUser("hj58plan", 57, 1030, () =>
            {
                using (var service = new SchedulingService(connection))
                {
                    Invoke(service, "GetResourceCapacity", new Dictionary<string, object>
                    {
                        { "planId", 88 }, { "resId", 12 }, { "from", new DateTime(2026, 12, 1) }, { "to", new DateTime(2026, 12, 31) }, { "bookingLevel", 2 },
                    });
                    Invoke(service, "PlanAddResource", new Dictionary<string, object> { { "taskId", 915 }, { "ressId", 12 }, { "Hours", 7.5m } });
                }
            });

            Assert.Equal(2, connection.Commands.Count);
            var capacity = connection.Commands[0];
            Assert.Contains("[dbo].[GetPlanResourceCapacityData] @UID = @p0, @PlanId = @p1, @ResourceId = @p2, @StartDate = @p3, @EndDate = @p4, @BookingLevel = @p5", capacity.CommandText);
            Assert.Equal(2, Parameter(capacity, "@p5"));
            var add = connection.Commands[1];
            Assert.Contains("[dbo].[PlanTaskResAdd] @UID = @p0, @TaskId = @p1, @ResId = @p2, @Aid = @p3, @Hrs = @p4, @TaskResId = @p5 OUTPUT", add.CommandText);
            Assert.Equal(12, Parameter(add, "@p2"));
            Assert.Equal(7.5m, Parameter(add, "@p4"));
        }

        [Fact]
        public void Copying_tasks_from_another_job_returns_each_copied_task_with_its_copy()
        {
            var pairs = new DataTable();
            pairs.Columns.Add("TaskId", typeof(int));
            pairs.Columns.Add("NewTaskId", typeof(int));
            pairs.Rows.Add(301, 901);
            pairs.Rows.Add(302, 902);
            var connection = new RecordingConnection { Answer = c => pairs };
            object result = null;
            AsUser("hj58plan", 57, 1030, () =>
            {
                using (var service = new DataCopyService(connection))
                {
                    result = Invoke(service, "CopyDataTaskExecute", new Dictionary<string, object>
                    {
                        { "planId", 88 }, { "copyTaskResource", true }, { "NewStartDate", new DateTime(2027, 1, 4) },
                        { "copyTaskResHours", false }, { "newDateType", 2 }, { "ActivatePlan", true },
                    });
                }
            });

            Assert.Equal(2, connection.Commands.Count);
            var copy = connection.Commands[0];
            Assert.Contains("[dbo].[JobPlanCopyDataTaskExecute] @UID = @p0, @PlanId = @p1, @CopyTaskResoure = @p2, @NewStartDate = @p3", copy.CommandText);
            Assert.Equal(88, Parameter(copy, "@p1"));
            var copied = connection.Commands[1];
            Assert.Contains("FROM [dbo].[JobPlanCopyDataTask] AS [t0]", copied.CommandText);
            Assert.Contains("WHERE ([t0].[UserId] = @p0) AND ([t0].[TaskId] IS NOT NULL) AND ([t0].[NewTaskId] IS NOT NULL)", copied.CommandText);
            Assert.Equal(57, Parameter(copied, "@p0"));
            var tasks = Assert.IsType<List<TaskCopied>>(result);
            Assert.Equal(new[] { "301 901", "302 902" }, tasks.Select(t => t.TaskId + " " + t.NewTaskId).ToArray());
        }
    }
}
