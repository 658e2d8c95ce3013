/*
 * Tests downloading one electronic invoice file and a zip of files. A file's "XmlValues" rows are
 * of two kinds: the row with VarType "Filename" gives the file name and its company, and the
 * numbered "Output" rows give the content, one line each. Host takes the company that the filename
 * row carries, so the zip test can offer a company 2 file to a request for company 1. The last
 * test adds CoreModule, answers "wbEnum", "GetMsgTxt" and "Comp" reads, and leaves "EmpComp"
 * unanswered, so the user has no finance link to company 1.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Core.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's electronic invoice file downloads (DebtorInvoiceManagementService.2), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorElectronicInvoiceFileTests
{
    private static ModuleTestHost Host(int fileCompanyId)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The filename branch is chosen by the parameter value "Filename", so it must come before
        // the plain "XmlValues" branch, which would otherwise catch that read too.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"XmlValues\"") && c.Values.Values.Contains("Filename") ? RecordingConnection.Table(new[] { "ID", "XML_ID", "CompId", "VarType", "VarValue" }, new object[] { 1, 7, fileCompanyId, "Filename", "inv.xml" })
            : c.CommandText.Contains("FROM \"XmlValues\"") ? RecordingConnection.Table(new[] { "ID", "XML_ID", "LineNo", "VarType", "VarValue" }, new object[] { 2, 7, 1, "Output", "<a>" }, new object[] { 3, 7, 2, "Output", "</a>" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_file_is_its_output_lines_under_its_stored_file_name()
    {
        using var host = Host(fileCompanyId: 1);

        var file = await host.SendAsync<HttpResult>(new AccountInvoiceElectronicFileRequest { CompanyId = 1, FileId = 7 }, "GET");

        // Each output line is followed by a newline, and carriage returns are stripped, so the
        // assert holds whichever newline the writer uses.
        Assert.Equal("<a>\n</a>\n", new StreamReader(file.ResponseStream).ReadToEnd().Replace("\r", ""));
        Assert.Contains("filename=\"inv.xml\"", file.Headers["Content-Disposition"]);
        // Every "XmlValues" read must bind file id 7.
        Assert.All(host.Connection.Commands.Where(c => c.CommandText.Contains("FROM \"XmlValues\"")), c => Assert.Contains(7, c.Values.Values));
    }

    [Fact]
    public async Task A_zip_with_a_file_of_another_company_is_refused()
    {
        using var host = Host(fileCompanyId: 2);

        // The filename row says company 2 while the request is for company 1, so the zip is
        // refused.
        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<object>(new AccountInvoiceElectronicFilesZipRequest { CompanyId = 1, FileId = new() { 7 } }, "GET"));
    }

    [Fact]
    public async Task A_file_is_downloaded_only_with_finance_access_to_the_stated_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        // File 7's lines carry no company, and the user has no finance access to company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"XmlValues\"") && c.Values.Values.Contains("Filename") ? RecordingConnection.Table(new[] { "ID", "XML_ID", "VarType", "VarValue" }, new object[] { 1, 7, "Filename", "inv.xml" })
            : c.CommandText.Contains("FROM \"XmlValues\"") ? RecordingConnection.Table(new[] { "ID", "XML_ID", "LineNo", "VarType", "VarValue" }, new object[] { 2, 7, 1, "Output", "<a>" })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumVal", "EnumName" }, new object[] { 1, 1024, "Finance" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "No {0} access to {1}" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<HttpResult>(new AccountInvoiceElectronicFileRequest { CompanyId = 1, FileId = 7 }, "GET"));

        Assert.Equal((int)MessageEnum.CompaniesNoAccessToAccess, refused.MessageId);
        // The refusal must come from the company access check before any "XmlValues" read, because
        // this file's rows carry no company that could be checked.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"XmlValues\""));
    }
}
