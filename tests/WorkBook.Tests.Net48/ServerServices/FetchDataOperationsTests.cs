// The job book's fetch-data service (095's FetchDataDomainService, in the build since its enum header ids and the resource
// access level were written) as the RIA server stand-in describes it to the client's FetchDataDomainContext: the price
// quotes and plans with their status texts, the customers the user has access to, the copy procedures.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.JobBook.FetchData;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class FetchDataOperationsTests
    {
        [Fact]
        public void The_fetch_data_service_offers_the_lists_and_copies_the_client_calls()
        {
            var fetchData = DomainServiceDescription.GetDescription(typeof(FetchDataDomainService));

            Assert.Equal(typeof(PriceQuote), fetchData.GetQueryMethod("GetJobPriceQuote").AssociatedType);
            Assert.Equal(typeof(PlanSchedule), fetchData.GetQueryMethod("GetJobInvoicePlan").AssociatedType);
            Assert.Equal(typeof(ResCustomer), fetchData.GetQueryMethod("GetResAccess").AssociatedType);
            Assert.NotNull(fetchData.GetInvokeOperation("JobPriceCopyLines"));
            Assert.NotNull(fetchData.GetInvokeOperation("JobInvCopyPlan"));
        }
    }
}
