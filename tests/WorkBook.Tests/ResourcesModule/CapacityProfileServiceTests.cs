/*
 * Runs CapacityProfileCompanyMultiAddRequest through a ModuleTestHost built on ResourcseModule.
 * Each test scripts what the recording connection answers and then inspects the commands it
 * recorded. One test checks which ids get a ResCapProfileHandling call and with what values. The
 * other checks that an unaccepted reference type throws before any such call or any Employee read.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Capacity profiles through CapacityProfileService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityProfileServiceTests
{
    [Fact]
    public async Task Multi_add_for_employees_duplicates_the_profile_once_per_active_employee_from_the_date()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        // Every SELECT gets ids 5 and 7 back, so of the requested 5, 7 and 9 only those two should
        // reach the handling calls.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 5 }, new object[] { 7 })
            : null;

        var done = await host.SendAsync<bool>(new CapacityProfileCompanyMultiAddRequest
        {
            ReferenceType = 2,
            ReferenceIds = [5, 7, 9],
            ValidFrom = new DateTime(2026, 3, 4, 15, 30, 0),
        }, "PUT");

        Assert.True(done);
        var calls = host.Connection.Commands.Where(c => c.CommandText.Contains("ResCapProfileHandling")).ToList();
        Assert.Equal(new object[] { 5, 7 }, calls.Select(c => c.Values["ResourceId"]));
        Assert.All(calls, c =>
        {
            Assert.Equal(2, c.Values["SetupId"]);
            // The 15:30 time of ValidFrom is dropped, so each call gets midnight of the same day.
            Assert.Equal(new DateTime(2026, 3, 4), c.Values["ValidFrom"]);
        });
    }

    [Fact]
    public async Task Multi_add_with_a_reference_type_outside_all_to_employee_is_refused_before_any_employee_is_read()
    {
        using var host = new ModuleTestHost(new ResourcseModule());

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new CapacityProfileCompanyMultiAddRequest
        {
            ReferenceType = 3,
            ValidFrom = new DateTime(2026, 3, 4),
        }, "PUT"));

        // This checks every recorded SQL string, so a read naming Employee fails the test just as
        // a handling call would.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.Contains("ResCapProfileHandling") || sql.Contains("Employee"));
    }
}
