// The operations written into the job book's built domain services that the client's contexts call and
// the services lacked (095's JobSchedulingDomainService, JobListDomainService and JobBookDomainService second
// pieces) as the RIA server stand-in describes and runs them, their LINQ to SQL contexts on a named database.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Xunit;
using JobBook = WorkBook.Server.Services.JobBook;
using JobList = WorkBook.Server.Services.JobBook.JobList;
using JobScheduling = WorkBook.Server.Services.JobBook.JobScheduling;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test first checks a service's RIA description by operation name, then builds selected
    /// queries inside InRequest and asserts on the SQL and parameter values LINQ to SQL produces.
    /// </summary>
    public class JobBookDomainServicesCompletedTests
    {
        /// <summary>
        /// No server is reachable under this name. GetCommand only translates queries, so the
        /// connection is never opened.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// Every context below carries the SQL Server 2008 provider, so the asserted SQL is that
        /// dialect's output.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SchedulingContext : JobScheduling.JobSchedulingDataClassesDataContext { public SchedulingContext() : base(NamedDatabase) { } }

        private sealed class SchedulingService : JobScheduling.JobSchedulingDomainService
        {
            /// <summary>
            /// The field is typed as the derived context and also returned from CreateDataContext,
            /// so the queries built by the service and the test's GetCommand share one context.
            /// </summary>
            public readonly SchedulingContext Context = new SchedulingContext();
            protected override JobScheduling.JobSchedulingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ListContext : JobList.JobListDataClassesDataContext { public ListContext() : base(NamedDatabase) { } }

        private sealed class ListService : JobList.JobListDomainService
        {
            public readonly ListContext Context = new ListContext();
            protected override JobList.JobListDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class BookContext : JobBook.JobBookDataClassesDataContext { public BookContext() : base(NamedDatabase) { } }

        private sealed class BookService : JobBook.JobBookDomainService
        {
            public readonly BookContext Context = new BookContext();
            protected override JobBook.JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void Scheduling_serves_the_task_users_and_booking_approval_and_reads_employees_and_contacts_by_type()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobScheduling.JobSchedulingDomainService));
            Assert.Equal(typeof(JobScheduling.TaskUsers), description.GetQueryMethod("GetTaskUsers").AssociatedType);
            Assert.Equal(typeof(JobScheduling.PlanSaleSum), description.GetQueryMethod("GetJobPlanTotalPriceInfo").AssociatedType);
            // The last parameter of RejectTask must be a list of TaskUsers rows, so the client can
            // send several task users in one call.
            Assert.Equal(typeof(List<JobScheduling.TaskUsers>), description.GetInvokeOperation("RejectTask").Method.GetParameters().Last().ParameterType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("TaskResBookingApproveMultiple").ReturnType);
            // A nullable int return lets the procedure report no value at all.
            Assert.Equal(typeof(int?), description.GetInvokeOperation("PlanDuplicateSP").ReturnType);
            Assert.Equal(typeof(JobScheduling.Task), description.GetInvokeOperation("GetTask").ReturnType);
            Assert.Equal(typeof(JobScheduling.TaskResBookingApprovalView), description.GetQueryMethod("TaskResBookingApprovalView").AssociatedType);

            InRequest(() =>
            {
                using (var service = new SchedulingService())
                {
                    var ress = service.Context.GetCommand(service.GetRessEmployeesAndContacts()).CommandText;
                    Assert.Contains("[t0].[RessAktiv], [t0].[RessTypeID], [t0].[ResInitials]", ress);
                    // Employees and contacts are told apart by type: two RessTypeID values joined
                    // by OR, each bound as its own parameter.
                    Assert.Contains("WHERE ([t0].[RessTypeID] = @p0) OR ([t0].[RessTypeID] = @p1)", ress);

                    var users = service.Context.GetCommand(service.GetTaskUsers(4));
                    // Task users are joined to Ress on ResId against a converted RessID. The
                    // parentheses in the text are part of the expected SQL.
                    Assert.Contains("INNER JOIN [dbo].[Ress] AS [t1] ON [t0].[ResId] = ([t1].[RessID])", users.CommandText);
                    // Single() also checks that the task id 4 is the query's only parameter.
                    Assert.Equal(4, users.Parameters.Cast<DbParameter>().Single().Value);

                    var log = service.Context.GetCommand(service.TableChangeLogTaskResView(6)).CommandText;
                    Assert.Contains("FROM [dbo].[TableChangeLogTaskResView] AS [t0]", log);
                    // The change log rows are limited to the given task booking, 6, through @p0.
                    Assert.Contains("WHERE [t0].[TaskResId] = @p0", log);
                }
            });
        }

        [Fact]
        public void The_job_list_serves_one_jobs_view_rows_and_reads_the_jobs_customer_through_its_project()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobList.JobListDomainService));
            Assert.Equal(typeof(JobList.GetJobViewEconomyResult), description.GetQueryMethod("GetJobViewEconomyExSingle").AssociatedType);
            Assert.Equal(typeof(JobList.GetJobViewTicketCouponJobsResult), description.GetQueryMethod("GetJobViewTicketCouponJobs").AssociatedType);
            Assert.Equal(typeof(JobList.DimensionValue), description.GetQueryMethod("GetDimensionValues").AssociatedType);
            Assert.NotNull(description.GetInvokeOperation("JobChangeStatusMulti"));

            var model = new AttributeMappingSource().GetModel(typeof(JobList.JobListDataClassesDataContext));
            // GetFunction takes the context's method through reflection, so the mapping is checked
            // without any instance or database.
            var single = model.GetFunction(typeof(JobList.JobListDataClassesDataContext).GetMethod("GetJobViewEconomyExSingle"));
            // The function maps its arguments to UID and JobId, in that order.
            Assert.Equal(new[] { "UID", "JobId" }, single.Parameters.Select(p => p.MappedName));

            InRequest(() =>
            {
                using (var service = new ListService())
                {
                    var cust = service.Context.GetCommand(service.GetCustFromJobId(42));
                    Assert.Contains("FROM [dbo].[Cust] AS [t0]", cust.CommandText);
                    // The customer is reached through the project: Cust joins RessProjekter where
                    // CustId equals RessID, and a third table with alias t2 holds the JobID
                    // filter.
                    Assert.Contains("INNER JOIN [dbo].[RessProjekter] AS [t1] ON [t0].[CustId] = [t1].[RessID]", cust.CommandText);
                    Assert.Contains("WHERE [t2].[JobID] = @p0", cust.CommandText);
                    // Job 42 is the only parameter, so the two joins add no values of their own.
                    Assert.Equal(42, cust.Parameters.Cast<DbParameter>().Single().Value);
                }
            });
        }

        [Fact]
        public void The_job_book_reads_the_customers_unblocked_price_lists_and_the_expenditures_after_the_invoice_date()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobBook.JobBookDomainService));
            Assert.Equal(typeof(JobBook.CustomCodeType), description.GetQueryMethod("GetCustomCodeType").AssociatedType);
            // The next free job number may be absent, which is why the return type is a nullable
            // int.
            Assert.Equal(typeof(int?), description.GetInvokeOperation("GetAvailableJobNumber").ReturnType);
            Assert.Equal(typeof(string), description.GetInvokeOperation("GetNewJobNameSuggestion").ReturnType);

            InRequest(() =>
            {
                using (var service = new BookService())
                {
                    var pricelists = service.Context.GetCommand(service.GetPricelistsByCustomerId(8)).CommandText;
                    Assert.Contains("INNER JOIN [dbo].[PricelistCustomerAccess] AS [t1]", pricelists);
                    // Only price lists that customer 8 has access to and that are not blocked are
                    // read. The customer is @p0, and the blocked test is a literal with no
                    // parameter.
                    Assert.Contains("([t1].[CustomerId] = @p0) AND (NOT ([t0].[IsBlocked] = 1))", pricelists);

                    var expenditures = service.Context.GetCommand(service.GetJobExpendituresAfterInvoiceDate(77)).CommandText;
                    // The expenditures come from a table-valued function with two parameters,
                    // although only job 77 is passed in; the service supplies the other value.
                    Assert.Contains("FROM [dbo].[JobExpendituresAfterInvoiceDate](@p0, @p1) AS [t0]", expenditures);
                }
            });
        }
    }
}
