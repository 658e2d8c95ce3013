/*
 * Drives the sales tax code create through a ModuleTestHost whose recording connection answers
 * each command by matching its SQL text. Its notification sink factory is replaced by a Channels
 * instance that records channel names. Host builds that setup for a given parent level, and County
 * builds the level 2 code under parent 3 that both tests send by PUT. One test expects an accepted
 * code to be inserted, read back by its new id and announced once. The other expects a refused
 * code to leave no insert and no notification.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's sales tax code create (SalesTaxService.15, reading codes through SalesTaxService.cs's Get(SalesTaxCodeRequest)),
/// as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxCodeCreateTests
{
    // Every read of SalesTaxCode answers code 3 at parentLevel, of method 2; the insert answers the new id 12.
    private static ModuleTestHost Host(int parentLevel, Channels channels)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Channels is both the factory and the sink it hands out, so every notification the
        // service sends lands in channels.Sent for the tests to count.
        host.Container.Register<INotificationSinkFactory>(channels);
        // Matches run top down. The insert gets id 12, and reads of SalesTaxCode, wbEnum and the
        // company tables get one row each.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"SalesTaxCode\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 12 })
            : c.CommandText.Contains("FROM \"SalesTaxCode\"")
                ? RecordingConnection.Table(new[] { "TaxCodeId", "TaxCode", "TaxName", "TaxCodeDescription", "SalesTaxMethodId", "SalesTaxCountryID", "LevelNumber" }, new object[] { 3, "S", "State", "State tax", 2, 2, parentLevel })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumHdrId", "EnumVal", "EnumDesc" }, new object[] { 1, 4131, 2, "USA" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    /// <summary>
    /// ParentTaxCodeId 3 is the code the stubbed read returns, so the parent lookup finds it at
    /// whatever level Host was given.
    /// </summary>
    private static SalesTaxCodeDTO County() => new() { TaxCode = "K1", Name = "County", Description = "County tax", SalesTaxMethodId = 2, LevelNumber = 2, ParentTaxCodeId = 3 };

    [Fact]
    public async Task A_county_code_under_a_state_is_inserted_and_announced()
    {
        var channels = new Channels();
        // The parent is at level 1 and the new code at level 2, which is the accepted case.
        using var host = Host(1, channels);

        await host.SendAsync<SalesTaxCodeDTO>(County(), "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"SalesTaxCode\""));
        Assert.Contains("K1", insert.Values.Values);
        // The value 12 among a SalesTaxCode read's parameters shows the created code is read back
        // by the id the insert answered.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"SalesTaxCode\"") && c.Values.Values.Contains(12));
        Assert.Single(channels.Sent);
    }

    [Fact]
    public async Task A_county_code_under_anything_but_a_state_is_refused_before_the_insert()
    {
        var channels = new Channels();
        // The parent is at level 2, the same level as the new code, which is the refused case.
        using var host = Host(2, channels);

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<SalesTaxCodeDTO>(County(), "PUT"));

        // No insert and no notification show that the check runs before anything is written.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Empty(channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
