/*
 * Sends a CapacityUsedPatchRequest whose patch moves booking 11, stored for resource 9, to
 * resource 4. It expects an InvalidOperationException naming the resource change, with no UPDATE
 * recorded. The system value is 1 and the booking lies in the future, so neither past-booking rule
 * is in play.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Patching a booking (CapacityUsedPatchRequest) through CapacityUsedService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityUsedPatchTests
{
    [Fact]
    public async Task A_patch_may_not_move_the_booking_to_another_resource()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" }) :
            c.CommandText.Contains("FROM \"CapUsed\"") ? RecordingConnection.Table(new[] { "RecId", "RefId", "ResId", "DayDate", "HrsUsed" }, new object[] { 11, 5, 9, new DateTime(2099, 3, 2), 2m }) : null;

        // Patch values are strings keyed by property name, so the ids are given as text.
        var patch = new CapacityUsedPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "11", ["ResourceId"] = "4" } };

        var refused = await Assert.ThrowsAsync<InvalidOperationException>(() => host.SendAsync<CapacityUsed>(patch, "PATCH"));
        Assert.Contains("Cannot change resource", refused.Message);
        // The refusal must come before any write to the booking.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("UPDATE"));
    }
}
