using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ImportModule;

/// <summary>036's AdHocImportService, run as ImportModule registers it, on an uploaded CSV file.</summary>
[Collection(ModuleHostCollection.Name)]
public class AdHocImportServiceTests
{
    [Fact]
    public async Task A_value_that_does_not_fit_its_number_column_stops_the_import_before_the_table_is_made()
    {
        using var host = new ModuleTestHost(new WorkBook.Import.Module.ImportModule());
        host.RegisterService<UploadedFiles>();
        UploadedFiles.Content = "Account;Amount\n1000;12\n1010;13\n1020;14\n1030; --\n1040;abc\n";
        host.Connection.Answer = c => c.CommandText.Contains("sys") && c.CommandText.Contains("objects")
            ? RecordingConnection.Table(new[] { "object_id", "name", "type" }, new object[] { 5, "AdHocImportBudget", "P" })
            : c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Module_SPIdeas", "0" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Unparsable value in column {0}{1}, row {2}" })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new DoAdHocImportRequest { Name = "Budget", FileName = "in/budget.csv", StorageProviderId = 2 }));

        Assert.Contains("Amount = \"abc\"", ex.Message);
        Assert.DoesNotContain("--", ex.Message);
        Assert.Equal("budget.csv", UploadedFiles.Asked.FileName);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("CREATE TABLE"));
    }

    public class UploadedFiles : Service
    {
        public static string Content = "";
        public static DocumentsFileRequest Asked;

        public object Get(DocumentsFileRequest request)
        {
            Asked = request;
            return new HttpResult(new MemoryStream(Encoding.UTF8.GetBytes(Content)), "text/csv");
        }
    }
}
