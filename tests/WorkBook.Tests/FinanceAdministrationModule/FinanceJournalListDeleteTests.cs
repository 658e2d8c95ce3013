/*
 * Checks three routes over journal lists. A journal type delete is handed to a settings delete
 * procedure with the company and header ids. A booked-status list filters booked, not cancelled
 * rows. A single journal read is refused when the user lacks finance access to that journal's
 * company. The Channels sink lets the delete test resolve a notification sink factory from the
 * container, and it discards everything it is given.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal list deletes and single journal read (FinanceJournalListService.5) and journal list (.6), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalListDeleteTests
{
    [Fact]
    public async Task Deleting_a_journal_type_hands_company_and_header_to_the_settings_delete()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The delete test resolves INotificationSinkFactory from the container, so Channels is
        // registered before the request is sent.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Every command containing EXISTS is answered 1, so each existence check made during the
        // delete passes. Header 7 belongs to company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("EXISTS") ? RecordingConnection.Table(new[] { "E" }, new object[] { 1 })
            : c.CommandText.Contains("\"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The delete must answer true as well as issue the procedure checked below.
        Assert.True(await host.SendAsync<bool>(new FinanceJournalHeaderDeleteRequest { Id = 7, CompanyId = 1 }, "DELETE"));

        // The procedure receives Key "JournType", Id as the company (1) and Item as the header
        // (7). Swapping the two ids would fail here.
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinBasicDeleteSetting");
        Assert.Equal("JournType", proc.Values["Key"]);
        Assert.Equal(1, proc.Values["Id"]);
        Assert.Equal(7, proc.Values["Item"]);
    }

    [Fact]
    public async Task The_booked_status_lists_booked_journals_that_are_not_cancelled()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // A single row that is booked and not cancelled, JournNo 12.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalList\"") ? RecordingConnection.Table(new[] { "JournalId", "CompId", "JournNo", "IsBooked", "IsCancelled" }, new object[] { 3, 1, 12, true, false })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // JournalStatus 1 is the booked status named in the test.
        var list = await host.SendAsync<List<FinanceJournalVisualizationList>>(new FinanceJournalVisualizationListRequests { JournalStatus = 1 }, "GET");

        Assert.Equal(12, Assert.Single(list).JournalNumber);
        // Both IsBooked and IsCancelled are filtered by parameter, and the value 1 is among the
        // bound values.
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinJournalList\""));
        Assert.Contains("\"IsBooked\" = @", query.CommandText);
        Assert.Contains("\"IsCancelled\" = @", query.CommandText);
        Assert.Contains(1, query.Values.Values);
    }

    [Fact]
    public async Task A_journal_of_the_list_is_read_only_with_finance_access_to_its_company()
    {
        // CoreModule is added next to FinanceAdministrationModule so that the access check and the
        // message text it uses can be resolved in this test.
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        // Journal 3 is company 2's; the user has finance access to company 1 only.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalList\"") ? RecordingConnection.Table(new[] { "JournalId", "CompId", "JournNo" }, new object[] { 3, 2, 12 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumVal", "EnumName" }, new object[] { 1, 1024, "Finance" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "No {0} access to {1}" })
            : null;

        // Journal 3 of company 2 is asked for directly, so the read has to throw instead of
        // returning the row.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinanceJournalVisualizationList>(new FinanceJournalVisualizationRequest { Id = 3 }, "GET"));

        // The refusal is compared by MessageId, an int, against CompaniesNoAccessToAccess, not by
        // the MessageEnum property.
        Assert.Equal((int)MessageEnum.CompaniesNoAccessToAccess, refused.MessageId);
    }

    /// <summary>
    /// Serves as both the factory and the sink. CreateNotificationSink returns this same instance
    /// for any connector, and IngestNotification discards every notification.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
