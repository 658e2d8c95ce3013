/*
 * Checks the costing code setup validation through the settings module, with the connection
 * scripted per table and returning null for anything else. One test expects a level two code with
 * no parent to be reported as validation type 15, with the code as its own reference. That test
 * also expects no Job query when only setup validation is asked for. The other test gives a level
 * two code part of its parent's client access and the same company access, and expects no finding
 * at all.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's CostingCodeService.9 (validation of the costing code setup and usage), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CostingCodesValidationTests
{
    [Fact]
    public async Task A_level_two_code_without_parent_is_reported_with_itself_as_reference_and_no_usage_is_read_unasked()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Code 6 is level two, and the row has no ParentId column at all.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CostingCode\"")
            ? RecordingConnection.Table(new[] { "Id", "Code", "Level", "Active", "AllowTimeEntry" }, new object[] { 6, "SUB", 2, true, true })
            : null;

        var found = await host.SendAsync<IList<CostingCodeValidation>>(new CostingCodesValidationRequest { ValidateCodeSetup = true }, "GET");

        // The missing parent is reported as type 15, naming code 6 both as the code and as its
        // reference.
        var noParent = Assert.Single(found, v => v.Type == 15);
        Assert.Equal(6, noParent.CodeId);
        Assert.Equal(6, noParent.ReferenceId);
        // Asking only for setup validation must not read Job usage.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"Job\""));
    }

    [Fact]
    public async Task A_level_two_code_with_part_of_its_parents_client_access_is_no_subset_failure()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Parent 5 grants clients 1 and 2 and child 6 grants only client 1; both have company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CostingCode\"")
                ? RecordingConnection.Table(new[] { "Id", "Code", "Level", "Active", "ParentId", "AllowTaskUse", "AllowTimeEntry" },
                    new object[] { 5, "TOP", 1, true, null, true, true }, new object[] { 6, "SUB", 2, true, 5, null, true })
            : c.CommandText.Contains("FROM \"CostingCodeClientAccess\"")
                ? RecordingConnection.Table(new[] { "Id", "CostingCodeId", "ClientId" },
                    new object[] { 1, 5, 1 }, new object[] { 2, 5, 2 }, new object[] { 3, 6, 1 })
            : c.CommandText.Contains("FROM \"CostingCodeCompanyAccess\"")
                ? RecordingConnection.Table(new[] { "Id", "CostingCodeId", "CompanyId" }, new object[] { 1, 5, 1 }, new object[] { 2, 6, 1 })
            : null;

        var found = await host.SendAsync<IList<CostingCodeValidation>>(new CostingCodesValidationRequest { ValidateCodeSetup = true }, "GET");

        // A child whose client access is contained in its parent's produces no validation entry.
        Assert.Empty(found);
    }
}
