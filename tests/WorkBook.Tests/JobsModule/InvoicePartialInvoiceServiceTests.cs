/*
 * Checks that a PATCH of a partial invoice line that tries to change a field other than its
 * invoicing flags, here JobId, fails and sends no UPDATE.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's partial invoice line service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class InvoicePartialInvoiceServiceTests
{
    [Fact]
    public async Task A_partial_invoice_line_patch_may_change_only_its_invoicing_flags()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobInvExpenditurRef\"")
            ? RecordingConnection.Table(new[] { "JobInvExpId", "InvId", "JobId", "DoInvoice", "IsSelected" }, new object[] { 5, 2, 3, false, false })
            : null;

        // Any exception is accepted; the test only pins that the patch is refused and nothing is
        // written.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<InvoicePartialInvoiceVisualization>(
            new InvoicePartialInvoicePatchRequest { Patch = new Dictionary<string, string> { { "Id", "5" }, { "JobId", "9" } } }, "PATCH"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
