// The company settings' entity classes of 095's Setup/CompanySettings/DomainService.cs (in the build in place of the
// repeats written beside it): LINQ to SQL maps them in the company settings context, the employee's resource row
// through the one-to-one link of Emp and Ress, and the service offers its finance account and creditor lists on them.
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Setup.CompanySettings;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class CompanySettingsEntitiesTests
    {
        [Fact]
        public void The_company_settings_context_maps_the_resource_of_an_employee_and_the_finance_accounts()
        {
            var model = new AttributeMappingSource().GetModel(typeof(CompanySettingsDataClassesDataContext));

            var ress = model.GetTable(typeof(Ress));
            Assert.Equal("dbo.Ress", ress.TableName);
            Assert.Equal(typeof(WorkBook.Server.Services.Setup.Emp), ress.RowType.Associations.Single(a => a.ThisMember.Name == "Emp").OtherType.Type);
            Assert.Equal(typeof(Ress), model.GetMetaType(typeof(WorkBook.Server.Services.Setup.Emp)).Associations.Single(a => a.ThisMember.Name == "Ress").OtherType.Type);
            Assert.Equal("dbo.FinAccount", model.GetTable(typeof(FinAcc)).TableName);
            Assert.Equal("dbo.CountryState", model.GetTable(typeof(CountryState)).TableName);

            var service = DomainServiceDescription.GetDescription(typeof(CompanySettingsDomainService));
            Assert.Equal(typeof(FinAcc), service.GetQueryMethod("GetFinAcc").AssociatedType);
            Assert.NotNull(service.GetInvokeOperation("GetCreditorList2"));
        }
    }
}
