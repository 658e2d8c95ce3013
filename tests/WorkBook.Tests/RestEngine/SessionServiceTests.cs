/*
 * Runs the login session history and login statistics requests through the core module's host. The
 * history read must be a single query on LoginSessionHistory, keyed by LoginSessionHistoryRowId,
 * with 31 sent as a parameter. A statistics request whose end comes before its start must be
 * refused with that message before any query is sent.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.RestEngine;

/// <summary>092's SessionService (login session history and statistics), run through the service as RestEngineModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class SessionServiceTests
{
    [Fact]
    public async Task A_login_session_history_is_read_by_its_row_id()
    {
        using var host = new ModuleTestHost(new RestEngineModule());

        await host.SendAsync<LoginSessionHistory>(new LoginSessionHistoryRequest { Id = 31 }, "GET");

        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"LoginSessionHistory\"", command.CommandText);
        Assert.Contains("\"LoginSessionHistoryRowId\"", command.CommandText);
        Assert.Contains(31, command.Values.Values);
    }

    [Fact]
    public async Task Login_statistics_refuse_an_end_before_the_start_without_reading_anything()
    {
        using var host = new ModuleTestHost(new RestEngineModule());

        // The end date is set one day before the start date to trip the check.
        var error = await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<object>(new LoginFailedSuccessVisualizationRequest
        {
            StartDate = new DateTime(2026, 3, 2),
            EndDate = new DateTime(2026, 3, 1),
        }, "GET"));

        Assert.Contains("StartDate must be before EndDate", error.Message);
        // No recorded commands means the date check runs before any database access.
        Assert.Empty(host.Connection.Commands);
    }
}
