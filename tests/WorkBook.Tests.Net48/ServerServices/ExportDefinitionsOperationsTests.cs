// The export and import definitions (095's ExportDomainService, ImportDomainService and ChangeLogExportDomainService)
// as the RIA server stand-in describes them: the definitions are their queries, a change
// log export definition is inserted; the file work itself stays out.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.ImportExport;
using WorkBook.Server.Services.Setup.Applications;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ExportDefinitionsOperationsTests
    {
        [Fact]
        public void The_export_service_lists_its_definitions()
        {
            Assert.Equal(typeof(ExportSpecification), DomainServiceDescription.GetDescription(typeof(ExportDomainService)).GetQueryMethod("GetExports").AssociatedType);
        }

        [Fact]
        public void The_import_service_lists_its_definitions()
        {
            Assert.Equal(typeof(ImportSpecification), DomainServiceDescription.GetDescription(typeof(ImportDomainService)).GetQueryMethod("GetImports").AssociatedType);
        }

        [Fact]
        public void The_change_log_export_lists_and_inserts_its_definitions()
        {
            var exports = DomainServiceDescription.GetDescription(typeof(ChangeLogExportDomainService));

            Assert.Equal(typeof(ChangeLogFileExport), exports.GetQueryMethod("GetAllExports").AssociatedType);
            Assert.Equal("InsertChangeLogFileExport", exports.GetSubmitMethod(typeof(ChangeLogFileExport), DomainOperation.Insert).Name);
        }
    }
}
