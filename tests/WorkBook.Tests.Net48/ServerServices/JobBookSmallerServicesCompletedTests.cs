// The operations written into the job book's smaller built services that the client's contexts call
// (095's job team, task widgets, price debtor list, scheduling, status, dimensions, language, price activity, hour and job expenditure
// services) as the RIA server stand-in describes and runs them.
using System;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using JobBook = WorkBook.Server.Services.JobBook;
using Status = WorkBook.Server.Services.JobBook.Status;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks several smaller services through their descriptions and context mappings, then
    /// translates the bonus overview query without running it.
    /// </summary>
    public class JobBookSmallerServicesCompletedTests
    {
        /// <summary>
        /// Uses the SQL Server 2008 provider so the translated text is stable, and a named database
        /// because the query is only translated.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class StatusContext : Status.StatusDataClassesDataContext { public StatusContext() : base("Data Source=(none);Initial Catalog=wb") { } }

        /// <summary>
        /// Returns the test's context from CreateDataContext, so GetCommand runs on the context the
        /// service built its query with.
        /// </summary>
        private sealed class StatusService : Status.StatusDomainService
        {
            public readonly StatusContext Context = new StatusContext();
            protected override Status.StatusDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_smaller_services_offer_the_operations_their_contexts_call()
        {
            Assert.Equal(typeof(JobBook.JobTeam.Job_Team), DomainServiceDescription.GetDescription(typeof(JobBook.JobTeam.JobTeamDomainService)).GetQueryMethod("GetTeamByJobId").AssociatedType);
            Assert.Equal(typeof(JobBook.JobWidgets.JobTask), DomainServiceDescription.GetDescription(typeof(JobBook.JobWidgets.JobTaskWidgetsDomainService)).GetQueryMethod("GetTaskByJobId").AssociatedType);
            Assert.Equal(typeof(JobBook.Scheduling.Act), DomainServiceDescription.GetDescription(typeof(JobBook.Scheduling.SchedulingDomainService)).GetQueryMethod("GetActivity").AssociatedType);
            Assert.Equal(typeof(JobBook.Scheduling.JobTask), DomainServiceDescription.GetDescription(typeof(JobBook.Scheduling.SchedulingDomainService)).GetQueryMethod("GetJobTasks").AssociatedType);
            Assert.Equal(typeof(Status.JobCustomerListView), DomainServiceDescription.GetDescription(typeof(Status.DimensionsDomainService)).GetQueryMethod("GetJobCustomerList").AssociatedType);
            // ChangeStatusMultiAndCheckAdjustment must return a dictionary from int to bool, one
            // entry per key the caller passes.
            Assert.Equal(typeof(System.Collections.Generic.Dictionary<int, bool>), DomainServiceDescription.GetDescription(typeof(Status.DimensionsDomainService)).GetInvokeOperation("ChangeStatusMultiAndCheckAdjustment").ReturnType);
            // The context method must map to the stored procedure dbo.JobAdjustmentCheckValues.
            Assert.Equal("dbo.JobAdjustmentCheckValues", new AttributeMappingSource().GetModel(typeof(Status.StatusDataClassesDataContext))
                .GetFunction(typeof(Status.StatusDataClassesDataContext).GetMethod("JobAdjustmentCheckValues")).MappedName);
            Assert.Equal(typeof(int), DomainServiceDescription.GetDescription(typeof(JobBook.JobPrice.LanguageDomainService)).GetInvokeOperation("GetDefaultLang").ReturnType);
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(JobBook.JobPrice.JobPriceActivityDomainService)).GetInvokeOperation("JobPriceActivityLineMoveUpDown"));
            Assert.Equal(typeof(JobBook.JobExpenditure.JobExpendiureHour), DomainServiceDescription.GetDescription(typeof(JobBook.JobExpenditure.JobExpenditureHourDomainService)).GetQueryMethod("GetJobExpenditureHourByWorktype").AssociatedType);
            Assert.Equal(typeof(JobBook.JobPrice.PriceEstimateShowAllDebitor), DomainServiceDescription.GetDescription(typeof(JobBook.JobPrice.DebtorListCustDomainService)).GetQueryMethod("GetAllActiveDebitorForPriceEstimate").AssociatedType);
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(JobBook.JobPrice.DebtorListCustDomainService)).GetInvokeOperation("SetDebtorIdOnJobPrice"));
            Assert.Equal(typeof(JobBook.SumBySupplierValue), DomainServiceDescription.GetDescription(typeof(JobBook.JobExpenditureDomainService)).GetQueryMethod("GetExternalPurchasesSumBySupplier").AssociatedType);

            var moveUpDown = new AttributeMappingSource().GetModel(typeof(JobBook.JobPrice.JobPriceDataClassesDataContext))
                .GetFunction(typeof(JobBook.JobPrice.JobPriceDataClassesDataContext).GetMethod("JobPriceActivityLineMoveUpDown"));
            // Order matters: the procedure takes the user first, then the line's RecId, then the
            // direction flag.
            Assert.Equal(new[] { "UID", "RecId", "MoveUp" }, moveUpDown.Parameters.Select(p => p.MappedName));
        }

        [Fact]
        public void The_bonus_distribution_overview_is_the_jobs_rows_by_resource_name()
        {
            // HttpRuntime reads the app's virtual and physical paths from these AppDomain slots,
            // so they are set before an HttpContext is built in a test process.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // Gives the service a current HTTP request for as long as the query is built.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new StatusService())
                {
                    // GetCommand only translates the overview query for job 14, so nothing runs.
                    var command = service.Context.GetCommand(service.GetDistributeOverviewBonus(14));
                    Assert.Contains("WHERE ([t0].[JobID]) = @p0", command.CommandText);
                    // Rows come out sorted by resource name, as the overview lists them.
                    Assert.Contains("ORDER BY [t0].[ResName]", command.CommandText);
                    Assert.Equal(14, command.Parameters.Cast<DbParameter>().Single().Value);
                }
            }
            finally
            {
                // Cleared in finally so later tests in the same AppDomain never see this request,
                // even after a failed assertion.
                HttpContext.Current = null;
            }
        }
    }
}
