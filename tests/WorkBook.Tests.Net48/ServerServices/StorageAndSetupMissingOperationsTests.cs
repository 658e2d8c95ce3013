// The operations that the client's built storage provider and set-up contexts call and their 095 services lacked: the
// rich text copy and file check and the job's folder set-ups on StorageProviderDomainService; the employee titles'
// new row and employee list, the voucher sequence's locked values, a company's VAT combinations, the account report copy and the special sales tax
// and the customer's product lines on their set-up services.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Setup.EmployeeTitles;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Server.Services.Setup.FinanceReports;
using WorkBook.Server.Services.Setup.Tax;
using WorkBook.Server.Services.StorageProvider;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class StorageAndSetupMissingOperationsTests
    {
        [Fact]
        public void The_storage_provider_copies_and_checks_rich_texts_and_offers_a_jobs_folder_setups()
        {
            var storage = DomainServiceDescription.GetDescription(typeof(StorageProviderDomainService));

            Assert.Equal(typeof(bool), storage.GetInvokeOperation("DoTheFileExists").ReturnType);
            Assert.Equal(4, storage.GetInvokeOperation("DuplicateRichText").Method.GetParameters().Length);
            Assert.Equal(typeof(JobFolderSetup), storage.GetQueryMethod("GetJobFolderSetup").AssociatedType);
        }

        [Fact]
        public void The_setup_services_offer_the_operations_their_pages_call()
        {
            var titles = DomainServiceDescription.GetDescription(typeof(EmployeeTitlesDomainService));
            Assert.Equal(typeof(int), titles.GetInvokeOperation("EmpPostInsert").ReturnType);
            Assert.Equal(typeof(WorkBook.Server.Services.Setup.EmployeeTitles.Ress), titles.GetQueryMethod("GetResourceList").AssociatedType);

            Assert.Equal(6, DomainServiceDescription.GetDescription(typeof(VoucherSequencesDomainService)).GetInvokeOperation("SPFinVouchSeqUpdateValues").Method.GetParameters().Length);
            Assert.Equal(typeof(int?), DomainServiceDescription.GetDescription(typeof(ReportConfigurationAccountSetupDomainService)).GetInvokeOperation("FinAccRepNewSP").ReturnType);
            Assert.Equal(typeof(VatCombination), DomainServiceDescription.GetDescription(typeof(VATSettingDomainService)).GetQueryMethod("GetVatCombinationByCompanyId").AssociatedType);
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Setup.CustomerSettings.CustomerSettingsDomainService)).GetInvokeOperation("CustomerLineDeleteMultiple"));
            Assert.Equal(5, DomainServiceDescription.GetDescription(typeof(SalesTaxSetupDomainService)).GetInvokeOperation("SalesTaxCreateSpecialTax").Method.GetParameters().Length);
        }
    }
}
