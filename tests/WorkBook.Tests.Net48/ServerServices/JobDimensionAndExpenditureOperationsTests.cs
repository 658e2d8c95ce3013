// The operations the client's job dimensions view and job expenditure totals ask of the application server (written
// with those screens), as the RIA server stand-in describes them: the dimension values are a query of the status data
// context's DimResult rows, the job's company an invoke on the job expenditure service.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Status;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobDimensionAndExpenditureOperationsTests
    {
        [Fact]
        public void The_dimension_values_are_a_query_and_the_jobs_company_an_invoke()
        {
            var dimensions = DomainServiceDescription.GetDescription(typeof(DimensionsDomainService));
            Assert.Equal(typeof(WorkBook.Server.Services.Topbar.JobProperty.DimResult), dimensions.GetQueryMethod("GetDimResultList").AssociatedType);

            var expenditure = DomainServiceDescription.GetDescription(typeof(JobExpenditureDomainService));
            Assert.Equal(typeof(int?), expenditure.GetInvokeOperation("GetCompanyIDByJobID").ReturnType);
        }
    }
}
