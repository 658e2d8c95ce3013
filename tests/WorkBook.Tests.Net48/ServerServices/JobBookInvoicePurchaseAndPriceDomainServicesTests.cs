// Operations written into the job book's built domain services for the client's contexts (095's
// JobInvoice, JobPurchaseOrder, FetchData, JobDetailedDescription, JobPrice and scheduling data copy second pieces) as
// the RIA server stand-in describes and runs them, their LINQ to SQL contexts on a named database; on a recording
// connection, the price header's phase display option, the receiving debtor's label and the copied tasks.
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
using DataCopy = WorkBook.Server.Services.JobBook.Scheduling.DataCopy;
using Description = WorkBook.Server.Services.JobBook.JobDetailedDescription;
using FetchData = WorkBook.Server.Services.JobBook.FetchData;
using Invoice = WorkBook.Server.Services.JobBook.Invoice;
using JobBook = WorkBook.Server.Services.JobBook;
using JobPrice = WorkBook.Server.Services.JobBook.JobPrice;
using PurchaseOrder = WorkBook.Server.Services.JobBook.JobPurchaseOrder;
using JobPriceRow = WorkBook.Server.Services.JobBook.JobPrice.JobPrice;
using TaskCopied = WorkBook.Server.Services.JobBook.Scheduling.DataCopy.TaskCopied;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test checks one built job book domain service in one of two ways. Some read the
    /// service's description or its context's mapping and translate a query to SQL text without
    /// running it. Others run an operation on a recording connection and check the commands it sent
    /// and the result it built from the supplied answer.
    /// </summary>
    public class JobBookInvoicePurchaseAndPriceDomainServicesTests
    {
        /// <summary>
        /// A connection string for the contexts whose queries are only translated with GetCommand
        /// in these tests, so no command is run on it.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// The provider attribute makes LINQ to SQL translate this context's queries with the SQL
        /// Server 2008 provider, which fixes the SQL text the assertions match.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class OrderContext : PurchaseOrder.JobPurchaseOrderDataClassesDataContext { public OrderContext() : base(NamedDatabase) { } }

        /// <summary>
        /// Hands the service the test's context, so the queries the service builds can be
        /// translated on that same instance.
        /// </summary>
        private sealed class OrderService : PurchaseOrder.JobPurchaseOrderDomainService
        {
            /// <summary>
            /// Created with the service and returned by CreateDataContext, so the test and the
            /// service share one context.
            /// </summary>
            public readonly OrderContext Context = new OrderContext();
            protected override PurchaseOrder.JobPurchaseOrderDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class DescriptionContext : Description.JobDetailedDescriptionDataClassesDataContext { public DescriptionContext() : base(NamedDatabase) { } }

        private sealed class DescriptionService : Description.JobDetailedDescriptionDomainService
        {
            public readonly DescriptionContext Context = new DescriptionContext();
            protected override Description.JobDetailedDescriptionDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class PriceContext : JobPrice.JobPriceDataClassesDataContext { public PriceContext() : base(NamedDatabase) { } public PriceContext(IDbConnection connection) : base(connection) { } }

        /// <summary>
        /// Has two public constructors: one uses the named database for translation only, and the
        /// other uses a recording connection for operations that really run.
        /// </summary>
        private sealed class PriceService : JobPrice.JobPriceDomainService
        {
            public readonly PriceContext Context;
            public PriceService() : this(new PriceContext()) { }
            public PriceService(IDbConnection connection) : this(new PriceContext(connection)) { }
            /// <summary>
            /// Both public constructors pass through here, so Context is set exactly once, before
            /// CreateDataContext can return it.
            /// </summary>
            private PriceService(PriceContext context) { Context = context; }
            protected override JobPrice.JobPriceDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Keeps its context private because its test only invokes an operation and reads the
        /// commands from the connection.
        /// </summary>
        private sealed class PriceDebtorService : JobPrice.DebtorListCustDomainService
        {
            private readonly JobPrice.JobPriceDataClassesDataContext context;
            public PriceDebtorService(IDbConnection connection) { context = new PriceContext(connection); }
            protected override JobPrice.JobPriceDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CopyContext : DataCopy.JobSchedulingTaskDataCopyDataClassesDataContext { public CopyContext() : base(NamedDatabase) { } public CopyContext(IDbConnection connection) : base(connection) { } }

        /// <summary>
        /// Built the same way as PriceService: the named database for translating a query, or a
        /// recording connection for running the copy procedure.
        /// </summary>
        private sealed class CopyService : DataCopy.JobSchedulingTaskDataCopyDomainService
        {
            public readonly CopyContext Context;
            public CopyService() : this(new CopyContext()) { }
            public CopyService(IDbConnection connection) : this(new CopyContext(connection)) { }
            private CopyService(CopyContext context) { Context = context; }
            protected override DataCopy.JobSchedulingTaskDataCopyDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_invoice_service_runs_the_approval_check_and_new_contact_procedures_with_the_user_first()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Invoice.JobInvoiceDomainService));
            Assert.Equal(typeof(int[]), description.GetInvokeOperation("GetMainAndSubInvoiceIdList").ReturnType);
            Assert.Equal(typeof(JobBook.Ress), description.GetQueryMethod("GetJobResourceByJobID").AssociatedType);

            // AttributeMappingSource builds the model from the mapping attributes on the context
            // type, so GetFunction returns the stored procedure mapped to a method.
            var model = new AttributeMappingSource().GetModel(typeof(JobBook.JobBookDataClassesDataContext));
            var contact = model.GetFunction(typeof(JobBook.JobBookDataClassesDataContext).GetMethod("JobInvoiceContactAddNew"));
            // Mapped names are compared in declaration order, so UID must come first and
            // NewContactId last.
            Assert.Equal(new[] { "UID", "InvoiceId", "ContactName", "Email", "NewContactId" }, contact.Parameters.Select(p => p.MappedName));
            // The last parameter is passed by reference, which is how the procedure hands back the
            // new contact's id.
            Assert.True(contact.Parameters.Last().Parameter.ParameterType.IsByRef);
        }

        [Fact]
        public void The_purchase_order_reads_the_layouts_of_its_report_and_the_jobs_orders()
        {
            var description = DomainServiceDescription.GetDescription(typeof(PurchaseOrder.JobPurchaseOrderDomainService));
            Assert.Equal(typeof(PurchaseOrder.JobReqContactResourceList), description.GetQueryMethod("GetCustomerContactListFromJobReq").AssociatedType);
            Assert.NotNull(description.GetInvokeOperation("SetJobReqStatus"));

            InRequest(() =>
            {
                using (var service = new OrderService())
                {
                    // GetCommand only translates the returned query, so the assertions check SQL
                    // text and parameters without touching a database.
                    var layouts = service.Context.GetCommand(service.GetReportLayouts());
                    Assert.Contains("FROM [dbo].[RepLayout] AS [t0]", layouts.CommandText);
                    Assert.Contains("WHERE ([t0].[IsActive] = @p0) AND ([t0].[RepId] = @p1)", layouts.CommandText);
                    // The two constants in the filter become parameters in the order the WHERE
                    // uses them: IsActive gets 1 and RepId gets 4.
                    Assert.Equal(new object[] { 1, 4 }, layouts.Parameters.Cast<DbParameter>().Select(p => p.Value).ToArray());
                    // The job id given to GetJobReqsBasic becomes the only filter, on JobId.
                    Assert.Contains("WHERE [t0].[JobId] = @p0", service.Context.GetCommand(service.GetJobReqsBasic(9)).CommandText);
                }
            });
        }

        [Fact]
        public void Fetch_data_serves_the_customers_prices_invoices_and_the_price_payment_schedule()
        {
            var description = DomainServiceDescription.GetDescription(typeof(FetchData.FetchDataDomainService));
            Assert.Equal(typeof(FetchData.JobPriceSimpleList), description.GetQueryMethod("GetJobPriceAndExpenditurAmountList").AssociatedType);
            Assert.Equal(typeof(FetchData.JobListTemplate), description.GetQueryMethod("GetPicListTemplate").AssociatedType);

            // Only the description is checked for the payment schedule, and no query is
            // translated.
            Assert.Equal(typeof(FetchData.PaymentScheduleList), description.GetQueryMethod("GetJobPricePaymentSchedule").AssociatedType);
        }

        [Fact]
        public void The_description_copy_reads_the_saved_templates_of_type_one()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Description.JobDetailedDescriptionDomainService));
            Assert.Equal(typeof(int), description.GetInvokeOperation("JobDetailCopyDataSP").ReturnType);
            Assert.Equal(typeof(Description.JobsWithJobDetail), description.GetQueryMethod("getJobsWithJobDetails").AssociatedType);

            InRequest(() =>
            {
                using (var service = new DescriptionService())
                {
                    // The template query takes no argument, so its type filter is a constant
                    // inside the service.
                    var templates = service.Context.GetCommand(service.GetDescriptionTemplates());
                    Assert.Contains("FROM [dbo].[PicListTemplate] AS [t0]", templates.CommandText);
                    Assert.Contains("WHERE [t0].[PicType] = @p0", templates.CommandText);
                    // Single also proves the PicType filter is the query's only parameter, and its
                    // value is 1.
                    Assert.Equal(1, templates.Parameters.Cast<DbParameter>().Single().Value);
                }
            });
        }

        [Fact]
        public void The_price_reads_the_vendor_resources_and_runs_the_pipeline_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobPrice.JobPriceDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("IsJobLinkedToSinglePipeline").ReturnType);
            Assert.Equal(typeof(int?), description.GetInvokeOperation("JobInvoiceCreateNewAndCopyPrice").ReturnType);

            InRequest(() =>
            {
                using (var service = new PriceService())
                {
                    var emps = service.Context.GetCommand(service.GetListOfEmps()).CommandText;
                    Assert.Contains("FROM [dbo].[ResourceListSimple] AS [t0]", emps);
                    // Only the vendor filter's text is checked here, not its parameter value.
                    Assert.Contains("WHERE [t0].[UseAsVendor] = @p0", emps);
                }
            });
        }

        [Fact]
        public void The_data_copy_reads_the_job_teams_resources()
        {
            var description = DomainServiceDescription.GetDescription(typeof(DataCopy.JobSchedulingTaskDataCopyDomainService));
            Assert.Equal(typeof(DataCopy.JobPlanCopyFromPriceTmp), description.GetQueryMethod("GetJobPlanCopyFromPriceTmp").AssociatedType);
            // An update method must exist for this type, or the client could not submit its edited
            // copy rows.
            Assert.NotNull(description.GetSubmitMethod(typeof(DataCopy.JobPlanCopyFromPriceTmp), DomainOperation.Update));
            Assert.NotNull(description.GetInvokeOperation("JobPlanCopyFromPriceExecuteSP"));

            InRequest(() =>
            {
                using (var service = new CopyService())
                {
                    var team = service.Context.GetCommand(service.GetJobTeamResources(3));
                    // Resources are limited to the job's team by an inner join on RessID.
                    Assert.Contains("INNER JOIN [dbo].[JobTeam] AS [t1] ON [t0].[RessID] = [t1].[RessID]", team.CommandText);
                    // The job id 3 is the only parameter, so the join itself adds no filter value.
                    Assert.Equal(3, team.Parameters.Cast<DbParameter>().Single().Value);
                }
            });
        }

        [Fact]
        public void The_price_header_loads_the_price_with_its_phase_display_option()
        {
            // Answer supplies the result for the connection's commands; here that is one price row
            // with PriceId 7 and DisplayPhase 2.
            var connection = new RecordingConnection { Answer = c => Rows<JobPriceRow>(r => { r["PriceId"] = 7; r["DisplayPhase"] = 2; }) };
            JobPriceRow price = null;
            // The body runs as user 57, the value other tests here expect as the user parameter.
            AsUser("hj58price", 57, 1030, () =>
            {
                using (var service = new PriceService(connection))
                {
                    price = service.GetJobPrice(7);
                }
            });

            // Single proves the header with its display option loads in exactly one query.
            var load = Assert.Single(connection.Commands);
            Assert.Contains("[t0].[DisplayPhase]", load.CommandText);
            Assert.Contains("WHERE ([t0].[PriceId]) = @p0", load.CommandText);
            Assert.Equal(7, Parameter(load, "@p0"));
            // The 2 read back comes from the answered row, so DisplayPhase is mapped from the
            // DisplayPhase column.
            Assert.Equal(2, price.DisplayPhase);
        }

        [Fact]
        public void The_address_dialog_reads_the_label_of_the_prices_receiving_debtor()
        {
            // Every command on this connection is answered with the single label value.
            var connection = new RecordingConnection { Answer = c => OneValue("Acme A/S, Main Street 1") };
            object label = null;
            AsUser("hj58price", 57, 1030, () =>
            {
                using (var service = new PriceDebtorService(connection))
                {
                    // The invoke operation is called by name, with its argument keyed by the
                    // parameter name priceId.
                    label = Invoke(service, "GetDebtorLabel", new Dictionary<string, object> { { "priceId", 7 } });
                }
            });

            var read = Assert.Single(connection.Commands);
            // The label is computed in SQL by the scalar function DebtorGetLabel from the price's
            // receiving debtor id and a second argument.
            Assert.Contains("[dbo].[DebtorGetLabel]([t0].[RecieverDebtorId], @p0)", read.CommandText);
            Assert.Contains("FROM [dbo].[JobPrice] AS [t0]", read.CommandText);
            Assert.Contains("WHERE ([t1].[PriceId]) = @p1", read.CommandText);
            // The function's second argument is sent as true, and the price id 7 follows as @p1.
            Assert.Equal(true, Parameter(read, "@p0"));
            Assert.Equal(7, Parameter(read, "@p1"));
            Assert.Equal("Acme A/S, Main Street 1", label);
        }

        [Fact]
        public void Copying_tasks_from_another_job_returns_each_copied_task_with_its_copy()
        {
            // Two copied pairs, task 301 to 901 and task 302 to 902, used as the answer to the
            // copy's read.
            var pairs = new DataTable();
            pairs.Columns.Add("TaskId", typeof(int));
            pairs.Columns.Add("NewTaskId", typeof(int));
            pairs.Rows.Add(301, 901);
            pairs.Rows.Add(302, 902);
            // The same table answers every command, so the procedure call and the read both get
            // it, and only the read's result is used.
            var connection = new RecordingConnection { Answer = c => pairs };
            object result = null;
            AsUser("hj58copy", 57, 1030, () =>
            {
                using (var service = new CopyService(connection))
                {
                    // The keys must match the operation's parameter names exactly, including the
                    // case of NewStartDate and ActivatePlan.
                    result = Invoke(service, "CopyDataTaskExecute", new Dictionary<string, object>
                    {
                        { "planId", 88 }, { "copyTaskResource", true }, { "NewStartDate", new DateTime(2027, 1, 4) },
                        { "copyTaskResHours", false }, { "newDateType", 2 }, { "ActivatePlan", true },
                    });
                }
            });

            // The copy takes exactly two commands, in order: the copy procedure, then the read of
            // the copied pairs.
            Assert.Equal(2, connection.Commands.Count);
            var copy = connection.Commands[0];
            // Only the first four procedure parameters are matched, and plan 88 is checked as the
            // second.
            Assert.Contains("[dbo].[JobPlanCopyDataTaskExecute] @UID = @p0, @PlanId = @p1, @CopyTaskResoure = @p2, @NewStartDate = @p3", copy.CommandText);
            Assert.Equal(88, Parameter(copy, "@p1"));
            var copied = connection.Commands[1];
            Assert.Contains("FROM [dbo].[JobPlanCopyDataTask] AS [t0]", copied.CommandText);
            // The read keeps only this user's rows where both ids are set, so half-filled pairs
            // are dropped.
            Assert.Contains("WHERE ([t0].[UserId] = @p0) AND ([t0].[TaskId] IS NOT NULL) AND ([t0].[NewTaskId] IS NOT NULL)", copied.CommandText);
            // The user filter is 57, the id the body ran under in AsUser.
            Assert.Equal(57, Parameter(copied, "@p0"));
            var tasks = Assert.IsType<List<TaskCopied>>(result);
            // Each answered row becomes one TaskCopied, kept in row order: 301 with 901, then 302
            // with 902.
            Assert.Equal(new[] { "301 901", "302 902" }, tasks.Select(t => t.TaskId + " " + t.NewTaskId).ToArray());
        }
    }
}
