/*
 * Tests of creating residual cost codes with PUT, in a host where any INSERT answers the new id 21
 * and the company lookups answer company 1. One test traces a valid code into the ArpEqCost
 * insert. The other expects a percentage above one to be refused with a message exception before
 * anything is inserted.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's residual cost codes (DebtorService.ResidualCode*), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ResidualCostCodeTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 21 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Creating_a_residual_cost_code_inserts_it_and_answers_its_new_id()
    {
        using var host = Host();

        // MaxPct 0.25 is within the accepted range, so the insert goes ahead and the code comes
        // back with id 21.
        var code = await host.SendAsync<ResidualCostCode>(new ResidualCostCode { CompanyId = 1, Title = "Small differences", EqualizedCostCode = "R1", MaxPct = 0.25m }, "PUT");

        Assert.Equal(21, code.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
        Assert.Contains("\"ArpEqCost\"", insert.CommandText);
        Assert.Contains("Small differences", insert.Values.Values);
        // The fraction 0.25 is expected to be stored as given, not scaled.
        Assert.Contains(0.25m, insert.Values.Values);
    }

    [Fact]
    public async Task A_percentage_above_one_is_refused_before_anything_is_written()
    {
        using var host = Host();

        // 25 is above one, so it is refused as a percentage out of range, and no INSERT may be
        // recorded.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<ResidualCostCode>(new ResidualCostCode { CompanyId = 1, Title = "Small differences", MaxPct = 25m }, "PUT"));

        Assert.Equal(MessageEnum.OutsideAccessPercentage, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
    }
}
