using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.OCR;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;
using WorkBook.FinanceAdministration.Module.Requests;
using WorkBook.FinanceAdministration.Module.Responses;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's CreditorInvoiceOcrService (through 086's CreditorInvoiceOcrLogic) telling company 1's finance responsible
/// (employee 6) of a voucher the agent could not have read, run as FinanceAdministrationModule and the conversation module
/// register their services.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceOcrNotifyTests
{
    [Fact]
    public async Task The_finance_responsible_gets_a_private_automated_note_with_the_file_voucher_and_error()
    {
        // The settings plugin comes first so that both keys are in place when the module registers
        // its services.
        using var host = new ModuleTestHost(new SelvomexKeys(), new FinanceAdministrationModule(), new WorkBook.Conversation.Module.ConversationModule());
        // The OCR client throws if it is called, so a success also shows the note path never reads
        // a voucher.
        host.Container.Register<IOcrClient>(new NoOcr());
        host.Container.Register<ILogger<CreditorInvoiceOcrLogic>>(NullLogger<CreditorInvoiceOcrLogic>.Instance);
        host.Container.Register<INotificationSinkFactory>(new NoNotifications());
        // The caller acts in the Agent role.
        host.Session.Roles = new() { "Agent" };
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "AccountingOperationsResponsibleId", "ResponsibleEmployeeID", "Active" }, new object[] { 1, 6, 3, true })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "SystemAdminUserId", "2" })
            : c.CommandText.Contains("FROM \"Conversations\"") ? RecordingConnection.Table(new[] { "ConversationId", "RefType", "RefId" }, new object[] { 44, 16, 1 })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "x" }, new object[] { "OCR could not read ¤T1¤" })
            : null;

        var response = await host.SendAsync<NotifyFinanceResponsibleWithExceptionAgentResponse>(new NotifyFinanceResponsibleWithExceptionAgentRequest
        {
            CompanyId = 1, FileName = "scan.pdf", VoucherNumber = "V-7", ExceptionMessage = "Bad file"
        }, "PUT");

        Assert.True(response.Notified);
        // The language lookup uses employee 6, not 3, so the note goes to the accounting
        // operations responsible.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("SELECT \"InterfaceLcid\"") && c.Values.Values.Contains(6));
        var conversation = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Conversations\""));
        // The conversation is inserted with reference type 16, reference id 1, group 2 and the
        // private flag set.
        Assert.Equal((16, 1, 2, true), ((int)conversation.Values["RefType"], (int)conversation.Values["RefId"], (int)conversation.Values["GroupId"], (bool)conversation.Values["IsPrivate"]));
        var comment = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ConversationsComments\""));
        // Worked from the answers: ¤T1¤ in "OCR could not read ¤T1¤" becomes scan.pdf, then the
        // voucher V-7 and the error "Bad file" are appended, each after a <br>.
        Assert.Equal("OCR could not read scan.pdf<br>V-7<br>Bad file", comment.Values["CommentHTML"]);
        Assert.True((bool)comment.Values["IsAutoInserted"]);
    }

    /// <summary>The host's settings, with both Selvomex keys, as the composition root reads them.</summary>
    private sealed class SelvomexKeys : IPlugin
    {
        /// <summary>
        /// Replaces the host's settings with an in-memory configuration that holds only these two
        /// keys.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.AppSettings = new NetCoreAppSettings(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["Selvomex:OcrApiKey"] = "ocr", ["Selvomex:ApiKey"] = "api" }).Build());
    }

    /// <summary>The note reads no voucher: the OCR client the service is built with is not called.</summary>
    private sealed class NoOcr : IOcrClient
    {
        public Task<OcrResponse> UploadBase64FileAsync<T>(string base64FileData, Authentication options) => throw new System.NotSupportedException();
        public Task<OcrResponse<T>> GetDocument<T>(string documentId, Authentication options) => throw new System.NotSupportedException();
    }
}
