/*
 * Tests for reading one debtor by id and for the refusal given to a higher user account type. The
 * same host serves both calls, so the recorded command list keeps accumulating between them.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's single debtor read (DebtorService.11, moved from DebtorService.cs), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorReadTests
{
    [Fact]
    public async Task A_debtor_is_read_by_its_id_and_refused_to_account_types_above_the_product_users()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId" }, new object[] { 12, 1 }) : null;

        var debtor = await host.SendAsync<FinancialPartner>(new DebtorRequest { Id = 12 }, "GET");

        Assert.Equal(12, debtor.Id);
        // The first read records a single command, and that command carries id 12.
        Assert.Contains(12, Assert.Single(host.Connection.Commands).Values.Values);

        host.Session.UserAccountType = 105;
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancialPartner>(new DebtorRequest { Id = 12 }, "GET"));
        // After the account type is raised to 105, the read is refused. The command count stays at
        // one, so the refusal comes before any query.
        Assert.Single(host.Connection.Commands);
    }
}
