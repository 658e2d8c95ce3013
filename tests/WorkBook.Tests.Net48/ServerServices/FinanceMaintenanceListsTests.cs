// The finance maintenance lists (095's FollowUpActiveJob, AdminEditApprovedDomainService and EliminationDomainService,
// with the operations of the client's built contexts written for issue #29) as the RIA server stand-in runs them: the
// user's expired active jobs and an employee's activities through their functions, the elimination clean-up as an
// invoke.
using System;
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

namespace WorkBook.Tests.Net48.ServerServices
{
    public class FinanceMaintenanceListsTests
    {
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class ActiveJobsContext : FollowUpActiveJobDataClassesDataContext { public ActiveJobsContext() : base(NamedDatabase) { } }

        private sealed class ActiveJobs : FollowUpActiveJob
        {
            public readonly FollowUpActiveJobDataClassesDataContext Context = new ActiveJobsContext();
            protected override FollowUpActiveJobDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class EditApprovedContext : AdminEditApprovedDataClassDataContext { public EditApprovedContext() : base(NamedDatabase) { } }

        private sealed class EditApproved : AdminEditApprovedDomainService
        {
            public readonly AdminEditApprovedDataClassDataContext Context = new EditApprovedContext();
            protected override AdminEditApprovedDataClassDataContext CreateDataContext() => Context;
        }

        private sealed class Caller : IServiceProvider
        {
            public object GetService(Type serviceType)
                => serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        [Fact]
        public void The_users_expired_jobs_and_an_employees_activities_are_read_through_their_functions()
        {
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(EliminationDomainService)).GetInvokeOperation("ArpEqRemoveOtherUsersEq"));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var jobs = new ActiveJobs())
                using (var edit = new EditApproved())
                {
                    jobs.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Query));
                    var expired = jobs.Context.GetCommand(jobs.GetActiveJobList()).CommandText;
                    var activities = edit.Context.GetCommand(edit.GetActListTimeRegFromFunction(4, 88, new DateTime(2024, 3, 1))).CommandText;

                    Assert.Contains("FROM [dbo].[GetActiveJobList](@p0) AS [t0]", expired);
                    Assert.Contains("ORDER BY [t0].[ClosureDate]", expired);
                    Assert.Contains("FROM [dbo].[TimeEntryUserActivityList](@p0, @p1, @p2) AS [t0]", activities);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        // The creditor invoice's log and approver messages are read with the names joined in memory, so only the
        // operations the client's sub-grid context calls are checked.
        [Fact]
        public void The_creditor_invoice_sub_grid_offers_its_log_and_messages()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceEntrySubGridDomainService));
            Assert.Equal(typeof(LogEntitySet), description.GetQueryMethod("GetVendInvLog").AssociatedType);
            Assert.Equal(typeof(MessageEntitySet), description.GetQueryMethod("GetPreviouslyMessages").AssociatedType);
        }

        // The account's translations are joined with the language names in memory; the operation the account chart
        // calls is checked.
        [Fact]
        public void The_account_chart_offers_an_accounts_translations()
        {
            Assert.Equal(typeof(TranslationList), DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.FinanceAdministrator.AccountChart.AccountChartDomainService)).GetQueryMethod("GetAccountTranslation").AssociatedType);
        }
    }
}
