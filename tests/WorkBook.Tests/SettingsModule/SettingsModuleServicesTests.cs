/*
 * Checks three settings endpoints: reading approval flow schedules, running the finance settings
 * check procedure and creating a subsistence price list. Each test reads the SQL the module host
 * recorded. The schedule and finance tests install no Answer, while the price list test answers
 * commands on SubsistenceAllowanceGrp with a saved row so the created list can be returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Settings.Module;
using WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's settings services (approval flow schedules, company subsistence price lists), run through the services as SettingsModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class SettingsModuleServicesTests
{
    [Fact]
    public async Task Approval_flow_schedules_of_a_company_are_read_with_the_global_ones_for_the_asked_approval_types()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        // IncludeGlobal adds schedules with no company (the IS NULL test) alongside company 3's,
        // and the approval types are joined in as a VALUES table.
        await host.SendAsync<List<ApprovalFlowSchedule>>(new ApprovalFlowSchedulesRequest
        {
            CompanyId = 3,
            IncludeGlobal = true,
            ApprovalTypeId = new List<int> { 1, 14 },
        }, "GET");

        // Exactly one statement is sent, and its parameters, sorted, are 1, 3 and 14: the two
        // approval types and the company.
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("IS NULL", command.CommandText);
        Assert.Contains("JOIN (VALUES", command.CommandText);
        // Every parameter is cast to int, so a parameter of another type would make this line
        // throw.
        Assert.Equal(new[] { 1, 3, 14 }, command.Values.Values.Select(v => (int)v).OrderBy(v => v).ToArray());
    }

    [Fact]
    public async Task The_finance_settings_validation_passes_the_asked_raise_error_flag_to_its_procedure()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        await host.SendAsync<List<WorkBook.Shared.ServiceModel.DTO.Settings.Finance.ValidatedFinanceErrors>>(
            new WorkBook.Shared.ServiceModel.Requests.Settings.Finance.ValidateFinanceSettingsRequest { CompanyId = 3, RaiseError = true }, "GET");
        await host.SendAsync<List<WorkBook.Shared.ServiceModel.DTO.Settings.Finance.ValidatedFinanceErrors>>(
            new WorkBook.Shared.ServiceModel.Requests.Settings.Finance.ValidateFinanceSettingsRequest { CompanyId = 3, RaiseError = false }, "GET");

        // Matches the bare procedure name FinProjectCheckSetup; the two calls must appear in the
        // order they were sent.
        var procs = host.Connection.Commands.Where(c => c.CommandText == "FinProjectCheckSetup").ToArray();
        Assert.Equal(2, procs.Length);
        // Parameters are named CompanyID and RaiseError, and the flag passes through unchanged for
        // both true and false.
        Assert.Equal(3, procs[0].Values["CompanyID"]);
        Assert.Equal(true, procs[0].Values["RaiseError"]);
        Assert.Equal(false, procs[1].Values["RaiseError"]);
    }

    [Fact]
    public async Task A_new_subsistence_price_list_is_inserted_with_its_name_and_currency_and_an_empty_name_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Any command naming SubsistenceAllowanceGrp, the INSERT included, gets a row with id 9,
        // name Travel DK and currency 45.
        host.Connection.Answer = c => c.CommandText.Contains("SubsistenceAllowanceGrp")
            ? RecordingConnection.Table(new[] { "SubsistenceAllowanceGrpID", "SubsistenceAllowanceGrpName", "CurrencyID" }, new object[] { 9, "Travel DK", 45 })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        var created = await host.SendAsync<SubsistencePriceList>(new SubsistencePriceListPutRequest { SubsistenceName = "Travel DK", CurrencyId = 45 }, "PUT");

        // The returned list carries id 9 from that row.
        Assert.Equal(9, created.Id);
        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("SubsistenceAllowanceGrp", insert.CommandText);
        Assert.Contains("Travel DK", insert.Values.Values);
        Assert.Contains(45, insert.Values.Values);

        // Counts INSERTs before the blank-name request, so the check below shows none were added.
        var before = host.Connection.Commands.Count(c => c.CommandText.StartsWith("INSERT"));
        // A name of two spaces counts as empty and is refused.
        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<SubsistencePriceList>(new SubsistencePriceListPutRequest { SubsistenceName = "  ", CurrencyId = 45 }, "PUT"));
        Assert.Equal(before, host.Connection.Commands.Count(c => c.CommandText.StartsWith("INSERT")));
    }
}
