/*
 * Checks the customer access grant with team scope: without a TeamId it must throw and never call
 * the ResAccessCustUpdate procedure, and with TeamId 4 it must call it once with the customer,
 * scope and team as named parameters.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Resources.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Customer;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Granting customer access through CustomerEmployeeAccessService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CustomerEmployeeAccessServiceTests
{
    [Fact]
    public async Task A_team_scope_without_a_team_is_refused_before_the_procedure_and_a_team_grant_runs_it_with_the_scope()
    {
        using var host = ResourcesServiceTests.NewHost(out _);
        // Resource 9 is answered with type 3, so the customer lookup finds a row of that type.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessId", "RessTypeID" }, new object[] { 9, (short)3 }) : null;
        // Non-query commands report no rows changed; the grant is still expected to answer true,
        // so its result does not depend on that count.
        host.Connection.RowsAffected = 0;

        await Assert.ThrowsAnyAsync<Exception>(() =>
            host.SendAsync<bool>(new GrantRemoveAccessRequest { CustomerId = 9, Scope = (int)ShareScope.Team }, "POST"));
        // The refusal must come before the procedure, so no command names it after the first
        // request.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.Contains("ResAccessCustUpdate"));

        Assert.True(await host.SendAsync<bool>(new GrantRemoveAccessRequest { CustomerId = 9, Scope = (int)ShareScope.Team, TeamId = 4 }, "POST"));
        var call = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("ResAccessCustUpdate"));
        // The procedure's named parameters are read back and expected as customer 9, scope 9 and
        // team 4.
        Assert.Equal((9, 9, 4), ((int)call.Values["CustomerId"], (int)call.Values["AccessScopeId"], (int)call.Values["TeamId"]));
    }
}
