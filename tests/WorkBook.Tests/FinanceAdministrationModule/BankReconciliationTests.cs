/*
 * Deletes a bank reconciliation header through the module host and checks the writes it issues and
 * the notification it sends. Host sets whether the EXISTS query reports a later header on the same
 * bank. It also registers Channels so that each notification channel is recorded. Without a later
 * header, four writes run in a fixed order and one notification goes out. With a later header, the
 * request fails before any write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's bank reconciliation (BankService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BankReconciliationTests
{
    private static ModuleTestHost Host(bool moreRecentHeader, Channels channels)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Registering the Channels instance as the notification sink factory routes every
        // notification into its Sent list.
        host.Container.Register<INotificationSinkFactory>(channels);
        // The EXISTS query answers 1 or 0 according to moreRecentHeader. Header 4 belongs to bank
        // 7 with latest date 31 May 2024, and bank 7 belongs to company 1.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { moreRecentHeader ? 1 : 0 })
            : c.CommandText.Contains("FROM \"BankReconciliationHdr\"") ? RecordingConnection.Table(new[] { "BankReconcileHdrId", "BankId", "LatestDate" }, new object[] { 4, 7, new DateTime(2024, 5, 31) })
            : c.CommandText.Contains("FROM \"Bank\"") ? RecordingConnection.Table(new[] { "BankId", "CompId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Deleting_a_header_detaches_its_lines_and_imports_unmatches_the_open_lines_and_deletes_it()
    {
        var channels = new Channels();
        using var host = Host(moreRecentHeader: false, channels);

        var answer = await host.SendAsync<GenericBoolResponse>(new BankReconciliationHeaderDeleteRequest { Id = 4, CompanyId = 1 }, "DELETE");

        Assert.True(answer.Success);
        var writes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("DELETE")).ToList();
        // Exactly four UPDATE or DELETE commands run, and they are checked by position in the
        // order they were issued.
        Assert.Equal(4, writes.Count);
        // First the import data rows are written, then the ABR rows and their Reconciled column,
        // then the header link on the lines is cleared.
        Assert.Contains("\"ABRImportData\"", writes[0].CommandText);
        Assert.Contains("\"ABR\"", writes[1].CommandText);
        Assert.Contains("\"Reconciled\"", writes[1].CommandText);
        Assert.Contains("\"BankReconcileHdrId\"", writes[2].CommandText);
        Assert.StartsWith("DELETE FROM \"BankReconciliationHdr\"", writes[3].CommandText);
        // The header row itself is deleted last, with Id 4 among the parameter values.
        Assert.Contains(4, writes[3].Values.Values);
        // A successful delete sends exactly one notification, on the
        // BankReconciliationManualUpdated channel.
        Assert.Equal(new[] { "BankReconciliationManualUpdated" }, channels.Sent);
    }

    [Fact]
    public async Task A_header_with_a_later_header_on_the_same_bank_is_not_deleted()
    {
        using var host = Host(moreRecentHeader: true, new Channels());

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<GenericBoolResponse>(new BankReconciliationHeaderDeleteRequest { Id = 4, CompanyId = 1 }, "DELETE"));

        Assert.Equal(MessageEnum.ABRMoreRecentHeaders, ex.MessageEnum);
        // The ABRMoreRecentHeaders refusal leaves the database untouched: no UPDATE or DELETE is
        // recorded.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("DELETE"));
    }

    /// <summary>
    /// One object is both factory and sink. CreateNotificationSink returns the object itself, so
    /// every sink writes into the same Sent list, and only the channel name of each notification is
    /// kept.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
