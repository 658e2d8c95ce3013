using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's invoice service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class InvoiceServiceTests
{
    /// <summary>Answers the job access check and the job log the invoice handlers call (registered ahead of JobModule, so it answers in place of 074's JobService where JobService is built).</summary>
    public class JobAccessCheckAndLog : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;
        public JobLog Put(JobLog request) => request;
    }

    private sealed class JobAccessCheckPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessCheckAndLog));
    }

    /// <summary>What the composition root (and the ASP.NET Core host) registers and the service's constructor resolves.</summary>
    private static void Register(ModuleTestHost host)
    {
    }

    [Fact]
    public async Task A_finalized_invoice_takes_only_the_after_dark_fields_and_only_after_dark()
    {
        using var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        Register(host);
        // The invoice is finalized (a number, status 30); every system variable reads "0" (so the layout setting offers no
        // layout fields after dark).
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobInvoice\"")
            ? RecordingConnection.Table(new[] { "InvoiceId", "JobId", "InvoiceNumber", "Status" }, new object[] { 8, 12, "1001", 30 })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;
        host.Connection.RowsAffected = 1;

        Task<Invoice> Patch(string field, bool afterDark) => host.SendAsync<Invoice>(new InvoicesPatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "8" }, { field, "2026-12-01" } },
            AfterDark = afterDark
        }, "PATCH");

        await Assert.ThrowsAnyAsync<System.Exception>(() => Patch("PrintDate", false));
        await Assert.ThrowsAnyAsync<System.Exception>(() => Patch("Title", true));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));

        await Patch("PrintDate", true);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"PrintDate\"", update.CommandText);
    }

    [Fact]
    public async Task A_cancelled_invoice_batch_is_not_run()
    {
        using var host = new ModuleTestHost(new JobModule());
        Register(host);
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobInvoicesBatch\"")
            ? RecordingConnection.Table(new[] { "Id", "Status", "CompanyId", "SearchCriteria" }, new object[] { 4, 3, 1, "{}" })
            : null;

        var refused = await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<object>(new InvoicesBatchBackgroundRequest { InvoicesBatchId = 4 }, "POST"));

        Assert.Contains("cancelled", refused.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE"));
    }
}
