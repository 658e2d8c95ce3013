/*
 * Sends a PUT that creates report profile "Sales" for reports 100 and 115, then inspects the
 * INSERTs it issued. The only scripted answer is the server time for GETDATE() queries. Channels
 * takes the place of the notification sink factory and discards what it receives, so sending a
 * notification has nowhere else to go.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>045's report profile service as ReportModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportProfileServiceTests
{
    [Fact]
    public async Task A_new_profile_is_written_for_the_user_with_one_row_without_access_per_report()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Session.UserAccountType = 2;
        host.Container.Register<INotificationSinkFactory>(new Channels());   // where SendToChannel's notifications go
        // Only the GETDATE() query gets a table, a fixed server time; every other command is
        // answered with null.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("GETDATE()") ? RecordingConnection.Table(new[] { "Now" }, new object[] { new DateTime(2026, 1, 5) }) : null;

        await host.SendAsync<ReportProfile>(new ReportProfilePutRequest
        {
            ReportProfileName = "Sales",
            ReportIds = new List<int> { 100, 115 }
        }, "PUT");

        // Exactly one profile INSERT, whose only string value is the name given in the request.
        var profile = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"RepProfile\""));
        Assert.Equal("Sales", profile.Values.Values.OfType<string>().Single());
        Assert.Contains(1, profile.Values.Values);   // CreatedBy: the session user
        // One detail INSERT per report id in the request, in the same order, each with HasAccess
        // false.
        var rows = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"RepProfileDtl\"")).ToList();
        Assert.Equal(2, rows.Count);
        Assert.All(rows, r => Assert.Equal(false, r.Values["HasAccess"]));
        Assert.Equal(new object[] { 100, 115 }, rows.Select(r => r.Values["RepId"]));
    }

    /// <summary>
    /// Serves as both the factory and the sink: CreateNotificationSink returns this object for any
    /// connector, and IngestNotification drops every argument.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
