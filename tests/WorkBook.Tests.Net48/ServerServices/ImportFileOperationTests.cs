// The file import of 095's ImportDomainService (ImportDomainService.cs, in the build on the protobuf-net-data stand-in):
// the client starts it as an invoke operation with the import, the storage provider and the stored file's name.
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.ImportExport;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ImportFileOperationTests
    {
        [Fact]
        public void The_import_service_runs_a_stored_file_import()
        {
            var import = DomainServiceDescription.GetDescription(typeof(ImportDomainService)).GetInvokeOperation("DoImport");

            Assert.Equal(new[] { "importId", "storageProviderId", "tempFileName" }, import.Method.GetParameters().Select(p => p.Name));
        }
    }
}
