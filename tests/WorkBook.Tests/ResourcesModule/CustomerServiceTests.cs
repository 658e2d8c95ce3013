/*
 * Tests customer access updates, a customer project lookup and the group-as-dimension procedure
 * call against hosts whose connection answers only SELECTs on resaccess. HostWithAccessRow seeds
 * access row 4 with chosen flags so each test can check which columns an update writes: only the
 * flag a request sets, and nothing when the flags already match.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Customers and customer access through CustomerService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CustomerServiceTests
{
    /// <summary>
    /// Builds a host whose only answer is access row 4 (resource 1, customer 9) with the given
    /// AccessLevel and Display; the caller disposes it.
    /// </summary>
    private static ModuleTestHost HostWithAccessRow(bool access, bool display)
    {
        var host = new ModuleTestHost(new ResourcseModule());
        // Only SELECTs get the row, so the UPDATE is recorded but answered with null.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"resaccess\"")
            ? RecordingConnection.Table(new[] { "RecId", "ResId", "CustId", "AccessLevel", "Display" }, new object[] { 4, 1, 9, access, display })
            : null;
        return host;
    }

    [Fact]
    public async Task An_access_update_writes_only_the_flag_it_sets_and_answers_the_row_as_written()
    {
        using var host = HostWithAccessRow(access: false, display: true);

        // Only Access is set; Display is left unset, so the stored Display true must survive and
        // be returned.
        var row = await host.SendAsync<ResourceAccessDTO>(new CustomerAccessUpdateRequest { Id = 4, Access = true }, "POST");

        Assert.True(row.AccessLevel);
        Assert.True(row.Display);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"AccessLevel\"", update.CommandText);
        // Display, unset in the request, must be absent from the UPDATE instead of being written
        // back.
        Assert.DoesNotContain("\"Display\"", update.CommandText);
        Assert.Contains(true, update.Values.Values);
    }

    [Fact]
    public async Task A_list_update_leaves_rows_whose_flags_already_match_unwritten()
    {
        using var host = HostWithAccessRow(access: true, display: true);

        // An array of requests is sent as one batch and answered with a list, one row per request
        // here.
        var rows = await host.SendAsync<System.Collections.Generic.List<ResourceAccessDTO>>(
            new[] { new CustomerAccessUpdateRequest { Id = 4, Access = true, Display = true } }, "POST");

        Assert.Single(rows);
        // Row 4 already has both flags true, matching the request, so no UPDATE may be issued.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_project_that_the_customer_does_not_have_answers_null_for_its_callers_to_report()
    {
        using var host = new ModuleTestHost(new ResourcseModule());

        // No answer is set, so the project query finds no row and the service returns null instead
        // of throwing.
        Assert.Null(await host.SendAsync<WorkBook.Shared.ServiceModel.DTO.Job.CustomerProject>(new CustomerProjectRequest { CustomerId = 9, ProjectId = 4 }, "GET"));
    }

    [Fact]
    public async Task Applying_a_group_as_dimension_outside_client_and_client_group_is_refused_before_the_procedure()
    {
        using var host = new ModuleTestHost(new ResourcseModule());

        // Scope 14 must throw before the procedure runs, so the later Single finds only the call
        // made for scope 28.
        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<bool>(new CustomerGroupApplyAsDimensionOnJobsRequest { Scope = 14, Id = 3 }, "POST"));
        var ok = await host.SendAsync<bool>(new CustomerGroupApplyAsDimensionOnJobsRequest { Scope = 28, Id = 3 }, "POST");

        Assert.True(ok);
        var call = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("CustGrpJobDimensionUpdate"));
        // Scope 28 with Id 3 puts the group id into InsertDimension28, while InsertDimension15
        // stays null or DBNull.
        Assert.Equal(3, call.Values["InsertDimension28"]);
        Assert.True(call.Values["InsertDimension15"] is null or System.DBNull);
    }
}
