// The application server's two WCF services (the storage provider service, which the
// subscription invoicing also runs in process, and the email-client add-in's service): WCF describes each service
// class on its contract, with the operations the agents' / add-in's proxies call.
using System.Linq;
using System.ServiceModel.Description;
using WorkBook.Server.Services.Outlook;
using WorkBook.Server.Services.StorageProvider;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class WcfServiceContractTests
    {
        [Fact]
        public void The_storage_provider_service_answers_its_contract()
        {
            var contract = ContractDescription.GetContract(typeof(IStorageProviderService), typeof(StorageProviderService));
            var operations = contract.Operations.Select(o => o.Name).ToList();

            Assert.Contains("GetDirectoriesForJobId", operations);
            Assert.Contains("SaveFile", operations);
            Assert.Contains("GetDownloadToken", operations);
        }

        [Fact]
        public void The_add_in_service_answers_its_contract()
        {
            var contract = ContractDescription.GetContract(typeof(IOutlookService), typeof(OutlookService));
            var operations = contract.Operations.Select(o => o.Name).ToList();

            Assert.Contains("Login", operations);
            Assert.Contains("SaveEmail", operations);
            Assert.Contains("GetFolder", operations);
        }
    }
}
