// The job's dimensions (095's DimensionsDomainService) as the RIA server stand-in
// describes it: the customer groups and segments are queries on the entities its status context maps (the job
// property ones), the status change an invoke, the job an update.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.JobBook.Status;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class DimensionsOperationsTests
    {
        [Fact]
        public void The_dimensions_service_offers_its_lists_and_status_change()
        {
            var dimensions = DomainServiceDescription.GetDescription(typeof(DimensionsDomainService));

            Assert.Equal(typeof(WorkBook.Server.Services.Topbar.JobProperty.CustGrp), dimensions.GetQueryMethod("GetCustGrpList").AssociatedType);
            Assert.Equal(typeof(WorkBook.Server.Services.Topbar.JobProperty.CustSegment), dimensions.GetQueryMethod("GetCustSegmentList").AssociatedType);
            Assert.NotNull(dimensions.GetInvokeOperation("JobStatusChangeSP"));
            Assert.Equal("UpdateJob", dimensions.GetSubmitMethod(typeof(Job), DomainOperation.Update).Name);
        }
    }
}
