using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's sales invoice approval (FollowUpService.12, FollowupInvoiceEntryApproveRequest), run as FollowUpModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesInvoiceApproveTests
{
    /// <summary>The invoice read the approval resolves (the jobs module is not joined here): due a day before its date.</summary>
    public class InvoiceQuery : Service
    {
        public Invoice Get(InvoiceRequest request) => new() { Id = request.Id, JobId = 30, Date = new DateTime(2026, 3, 4), DueDate = new DateTime(2026, 3, 3) };
    }

    private sealed class InvoiceQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(InvoiceQuery));
    }

    [Fact]
    public async Task An_invoice_due_before_its_date_is_refused_before_the_approval_procedure_when_the_setting_is_off()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule(), new InvoiceQueryPlugin());
        // Every system variable read answers 0: approval level 0 (no role check) and due dates before the invoice date not allowed.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "AllowDueDateBeforeInvoiceDate", "0" })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new FollowupInvoiceEntryApproveRequest { Id = 8, Comment = "ok" }, "POST"));

        Assert.Equal(MessageEnum.InvoiceDueDateBeforeInvoiceDate, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobInvoiceApprove"));
    }
}
