using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's booked check of a journal by its number (GeneralService.17, POST as 008 routes it), run as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalBookedTests
{
    [Fact]
    public async Task The_booked_flag_of_the_journal_with_the_number_is_answered()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FinJournal") ? RecordingConnection.Table(new[] { "IsBooked" }, new object[] { true }) : null;

        Assert.True(await host.SendAsync<bool>(new FinanceJournalBookRequest { JournalNumber = 42 }, "POST"));

        var select = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"IsBooked\"", select.CommandText);
        Assert.Contains(42, select.Values.Values);
    }
}
