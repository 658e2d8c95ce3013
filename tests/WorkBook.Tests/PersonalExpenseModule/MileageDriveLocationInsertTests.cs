/*
 * Checks both branches of the drive location insert, run through the registered personal expense
 * module. For a new description, the first read by description finds nothing. The row is then
 * inserted with the session user as creator, MileageLocationUpdated is notified, and a second read
 * returns the new row 12. For a stored description, the first read already returns a row, which is
 * answered unchanged. RecordingSink takes the place of the notification factory, so the channels
 * sent can be checked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's drive location insert (the FennoRel piece MileageEntryService.2, a piece of the WorkBook class) as
/// PersonalExpenseModule registers it: a new description is stored with the request's address and active flag and the
/// user as creator, the users are told, and the row is read back; a description already stored answers that row and
/// writes nothing.</summary>
[Collection(ModuleHostCollection.Name)]
public class MileageDriveLocationInsertTests
{
    /// <summary>
    /// These are the columns of the DriveLocations rows the connection returns; both tests share
    /// them.
    /// </summary>
    private static readonly string[] LocationColumns = { "LocID", "Description", "Address", "LocActive" };

    [Fact]
    public async Task A_new_description_is_stored_with_the_user_as_creator_and_read_back()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        var sink = new RecordingSink();
        host.Container.Register<INotificationSinkFactory>(sink);
        var selects = 0;
        // The selects counter makes the first DriveLocations read come back empty and only the
        // second return row 12. Without it, the duplicate check would already find Depot and
        // nothing would be inserted. INSERT answers the new id 12.
        host.Connection.Answer = cmd =>
            cmd.CommandText.TrimStart().StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 12 })
            : cmd.CommandText.Contains("FROM \"DriveLocations\"") && ++selects == 2 ? RecordingConnection.Table(LocationColumns, new object[] { 12, "Depot", "Harbour 1", true })
            : null;

        var stored = await host.SendAsync<MileageDriveLocationDTO>(new MileageDriveLocationInsertRequest { Description = "Depot", Address = "Harbour 1", Active = true }, "PUT");

        Assert.Equal(12, stored.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.TrimStart().StartsWith("INSERT"));
        Assert.Equal("Depot", insert.Values["Description"]);
        Assert.Equal("Harbour 1", insert.Values["Address"]);
        Assert.Equal(true, insert.Values["LocActive"]);
        // CreatedRessID holds the session user's id 1, which the request does not carry.
        Assert.Equal(1, insert.Values["CreatedRessID"]);
        Assert.Equal(new[] { "MileageLocationUpdated" }, sink.Channels);
    }

    [Fact]
    public async Task A_stored_description_answers_the_stored_location_and_writes_nothing()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Every command gets row 4, so the first lookup by description already finds a stored
        // location.
        host.Connection.Answer = cmd => RecordingConnection.Table(LocationColumns, new object[] { 4, "Depot", "Old road", false });

        var stored = await host.SendAsync<MileageDriveLocationDTO>(new MileageDriveLocationInsertRequest { Description = "Depot", Address = "Harbour 1", Active = true }, "PUT");

        // The stored address Old road comes back instead of the request's Harbour 1, showing that
        // the request's values were not applied.
        Assert.Equal((4, "Old road"), (stored.Id, stored.Address));
        // A single command is recorded: the description lookup, bound with Depot. There is no
        // insert and no read-back.
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("Depot", read.Values.Values);
    }

    /// <summary>Keeps the channels the service notifies.</summary>
    private sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        public List<string> Channels { get; } = new();
        /// <summary>
        /// It returns itself for any connector, so every notification lands in Channels.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
