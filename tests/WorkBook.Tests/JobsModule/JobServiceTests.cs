/*
 * Checks JobService's job access checks and key-figure update through JobModule. NewInvoices is
 * passed to the host ahead of JobModule and answers InvoiceNewRequest, recording each request in
 * its static Created list. The key-figure test clears that list before use. That test feeds jobs
 * at their trigger status and the jobs that already have invoices, and expects an invoice only for
 * the difference.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService (job access check, key-figure update), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceTests
{
    /// <summary>Records the invoices the key-figure update asks for (registered before JobModule, so it answers them).</summary>
    public class NewInvoices : Service
    {
        public static readonly List<InvoiceNewRequest> Created = new();
        /// <summary>
        /// Each request is kept in Created and answered with invoice 77 on the requested job.
        /// </summary>
        public Invoice Put(InvoiceNewRequest request) { Created.Add(request); return new Invoice { Id = 77, JobId = request.JobId }; }
    }

    private sealed class NewInvoicesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(NewInvoices));
    }

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new NewInvoicesPlugin(), new JobModule());
        return host;
    }

    [Fact]
    public async Task The_access_check_refuses_a_job_that_does_not_exist()
    {
        using var host = Host();

        // The host gets no Answer here. The test expects the read of job 99 to find nothing and
        // the refusal to carry JobIdMustMatch.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new JobAccessCheckRequest { Id = 99 }, "GET"));

        Assert.Equal(MessageEnum.JobIdMustMatch, refused.MessageEnum);
        Assert.Contains(99, host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"Job\"")).Values.Values);
    }

    [Fact]
    public async Task The_dimension_access_check_refuses_a_job_the_user_cannot_reach()
    {
        using var host = Host();

        // The request goes as an array, a batch of dimension access checks, and job 99 must be
        // refused.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new[] { new DimensionAccessCheckJobRequest { Id = 99 } }, "GET"));
    }

    [Fact]
    public async Task The_key_figure_update_invoices_a_delivery_job_at_its_trigger_status_once()
    {
        using var host = Host();
        // Created is static, so it is cleared before the update runs.
        NewInvoices.Created.Clear();
        // Jobs 12 and 13 stand at their project's trigger status; 13 already has an invoice.
        host.Connection.Answer = c =>
            c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "InvoiceCreateNewDefaultType", "3" })
            : c.CommandText.Contains("\"RessProjekter\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 12 }, new object[] { 13 })
            : c.CommandText.Contains("FROM \"JobInvoice\"") ? RecordingConnection.Table(new[] { "JobId" }, new object[] { 13 })
            : null;

        await host.SendAsync<object>(new UpdateJobKeyFiguresRequest(), "GET");

        // Only job 12 should be invoiced, with type 3 taken from the InvoiceCreateNewDefaultType
        // system variable row.
        var created = Assert.Single(NewInvoices.Created);
        Assert.Equal(12, created.JobId);
        Assert.Equal(3, created.InvoiceType);
        var trigger = host.Connection.Commands.Single(c => c.CommandText.Contains("\"RessProjekter\""));
        // The trigger read must compare against the ProjectRetainerDeliveryjobInvoiceTrigger
        // column.
        Assert.Contains("\"ProjectRetainerDeliveryjobInvoiceTrigger\"", trigger.CommandText);
    }
}
