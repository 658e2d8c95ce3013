/*
 * Checks the ticket type requests. Inserting an empty TicketTypeInsertRequest fills in a default
 * name, icon and priority. Its sort index is one above the highest stored index, read with an
 * ORDER BY … DESC query. After the insert, one notification goes out on TicketTypeUpdated. The
 * category-by-ticket read binds the ticket id it is given.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>Ticket types through TicketService as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TicketServiceTests
{
    [Fact]
    public async Task A_new_ticket_type_without_values_gets_the_default_name_icon_priority_and_the_next_sort_index()
    {
        using var host = new ModuleTestHost(new TaskModule());
        var sink = new RecordingSink();
        host.Container.Register<INotificationSinkFactory>(sink);
        // The descending read returns type 3 with SortIndex 4 as the current highest, and the
        // INSERT is answered with the new id 9.
        host.Connection.Answer = c => c.CommandText.Contains("ORDER BY") && c.CommandText.Contains("DESC")
            ? RecordingConnection.Table(new[] { "TicketTypeId", "SortIndex" }, new object[] { 3, 4 })
            : c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 9 })
            : null;

        await host.SendAsync<object>(new TicketTypeInsertRequest(), "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Equal("New entry", insert.Values["TicketTypeName"]);
        Assert.Equal(1, insert.Values["TicketIconId"]);
        // The highest stored index 4 plus one gives 5.
        Assert.Equal(5, insert.Values["SortIndex"]);
        Assert.Equal(2, insert.Values["DefaultPriorityId"]);
        // Exactly one notification, on TicketTypeUpdated, follows the insert.
        Assert.Equal(new[] { "TicketTypeUpdated" }, sink.Channels);
    }

    [Fact]
    public async Task The_category_by_ticket_id_is_read_for_that_ticket()
    {
        using var host = new ModuleTestHost(new TaskModule());

        await host.SendAsync<object>(new TicketCategoryByTicketIdRequest { Id = 7 }, "GET");

        // The category is found in a single read with no other command.
        var read = Assert.Single(host.Connection.Commands);
        // The ticket id 7 from the request is bound in that read.
        Assert.Contains(7, read.Values.Values);
    }

    /// <summary>Keeps the channels the service notifies.</summary>
    private sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        public List<string> Channels { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Keeps each notified channel name in arrival order, so a test can check both which
        /// channels fired and how often.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
