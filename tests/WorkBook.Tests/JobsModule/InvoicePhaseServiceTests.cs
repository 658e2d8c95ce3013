/*
 * Moves an invoice phase through the job module and checks that the lines of the moved phase and
 * of its neighbour swap phase numbers. Job access is answered by a service from the job price
 * tests, registered before the module, and the notification sink factory is put in the container
 * before the request is sent.
 */
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's invoice phase service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class InvoicePhaseServiceTests
{
    private sealed class JobAccessCheckPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobPriceServiceTests.JobAccessAnswer));
    }

    /// <summary>A phase or a line of invoice 8, with its phase number.</summary>
    private static DataTable Row(int id, int phaseNumber) =>
        RecordingConnection.Table(new[] { "ID", "FakturaID", "PhsNo" }, new object[] { id, 8, phaseNumber });

    [Fact]
    public async Task Moving_a_phase_up_takes_the_lines_of_both_phases_along()
    {
        using var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new NoNotifications());
        // Invoice 8 is open (status 10, no number). Phase 5 is number 2 with line 100; phase 6 is number 3 with line 101.
        host.Connection.Answer = c =>
        {
            var values = c.Values.Values.ToList();
            return c.CommandText.Contains("FROM \"JobInvoice\"") ? RecordingConnection.Table(new[] { "InvoiceId", "JobId", "Status" }, new object[] { 8, 12, 10 })
                : c.CommandText.Contains("FROM \"JobFakturaPhase\"") ? (values.Contains(5) ? Row(5, 2) : values.Contains(3) || values.Contains(6) ? Row(6, 3) : null)
                : c.CommandText.Contains("FROM \"JobFakturaAct\"") ? (values.Contains(2) || values.Contains(100) ? Row(100, 2) : values.Contains(3) || values.Contains(101) ? Row(101, 3) : null)
                : null;
        };

        // Direction true moves phase 5, number 2, up to number 3, past phase 6.
        await host.SendAsync<object>(new InvoiceMovePhaseRequest { Id = 5, InvoiceId = 8, Direction = true }, "POST");

        var lineUpdates = host.Connection.Commands
            .Where(c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"JobFakturaAct\""))
            .Select(c => c.Values.Values.ToList()).ToList();
        Assert.Equal(2, lineUpdates.Count);
        Assert.Contains(lineUpdates, v => v.Contains(100) && v.Contains(3));
        Assert.Contains(lineUpdates, v => v.Contains(101) && v.Contains(2));
    }
}
