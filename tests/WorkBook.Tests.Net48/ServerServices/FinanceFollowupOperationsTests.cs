// The finance follow-up (095's FinAccountCreationApprovalDomainService, with the operations of the client's built
// FinAccountCreationApprovalDomainContext written for issue #29) as the RIA server stand-in describes and runs it: the
// unsettled requisitions through their function; mileage, subsistence allowance and requisition status procedures are
// its invokes.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class FinanceFollowupOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class FollowupOnNamedDatabaseContext : FinAccountCreationApprovalDataClassesDataContext
        {
            public FollowupOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class FollowupOnNamedDatabase : FinAccountCreationApprovalDomainService
        {
            public readonly FinAccountCreationApprovalDataClassesDataContext Context = new FollowupOnNamedDatabaseContext();
            protected override FinAccountCreationApprovalDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_unsettled_requisitions_are_read_and_the_follow_up_procedures_offered()
        {
            var description = DomainServiceDescription.GetDescription(typeof(FinAccountCreationApprovalDomainService));
            Assert.NotNull(description.GetInvokeOperation("AdminFollowUpJobMileageRemoveMulti"));
            Assert.NotNull(description.GetInvokeOperation("JobSubsistenceAllowanceRejectSP"));
            Assert.NotNull(description.GetInvokeOperation("SetJobReqStatus"));
            Assert.Equal(typeof(JobReqUnsettledResult), description.GetQueryMethod("JobReqUnsettled").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new FollowupOnNamedDatabase())
                {
                    Assert.Contains("FROM [dbo].[JobReqUnsettled]() AS [t0]", service.Context.GetCommand(service.JobReqUnsettled()).CommandText);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
