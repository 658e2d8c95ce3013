/*
 * Checks two CoreService paths through a CoreModule host. The country validation check returns the
 * country, state and county ids it keeps. The material group rename must be refused when the new
 * name is taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's address check (CoreService.AddressChecks) and material group patch (CoreService.27), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AddressAndMaterialGroupPatchTests
{
    [Fact]
    public async Task A_county_outside_the_state_of_the_country_is_cleared_and_the_state_kept()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The state lookup finds state 7. The county lookup is left unanswered, so county 70 is
        // not found under that state.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CountryState\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 7 }) : null;

        var checkedIds = await host.SendAsync<Tuple<int?, int?, int?>>(new CountryValidationCheckRequest { Id = 45, StateId = 7, CountyId = 70 }, "GET");

        // Country 45 and state 7 are kept while the county comes back null, and the county lookup
        // is expected to bind state 7.
        Assert.Equal(Tuple.Create<int?, int?, int?>(45, 7, null), checkedIds);
        var county = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"CountryCounty\""));
        Assert.Contains(7, county.Values.Values);
    }

    [Fact]
    public async Task Renaming_a_material_group_to_a_name_in_use_is_refused()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Every query on wbmatgrp gets the same row, group 4 named Steel, whatever name or id it
        // binds.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"wbmatgrp\"") ? RecordingConnection.Table(new[] { "MatGrpID", "MatGrpName" }, new object[] { 4, "Steel" }) : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new MaterialGroupPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "4", ["Name"] = "Copper" } }, "PATCH"));

        // The refusal has to come before any UPDATE is recorded.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
