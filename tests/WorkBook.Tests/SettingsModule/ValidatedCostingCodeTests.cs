/*
 * Asks the costing-code service, by GET, whether job 9's costing code is valid. The scripted
 * connection binds job 9 to code 6 in company 1, returns code 6 as inactive, answers the company
 * setting lookup with "3" and returns null for every other query, such as access rows.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's CostingCodeService validation of the code on one job (ValidatedJobCostingCodeRequest), run through the
/// service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ValidatedCostingCodeTests
{
    [Fact]
    public async Task A_job_with_an_inactive_code_and_no_access_rows_is_not_valid_and_answers_the_code()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Company 1 uses costing codes (company variable 73: job and task mandatory).
        host.Connection.Answer = c => c.CommandText.Contains("\"JobCostingCodeId\"")
            ? RecordingConnection.Table(new[] { "JobId", "JobCostingCodeId", "CompanyId", "ClientId" }, new object[] { 9, 6, 1, 4 })
            : c.CommandText.Contains("FROM \"CostingCode\"")
                ? RecordingConnection.Table(new[] { "Id", "Code", "Level", "Active", "AllowTaskUse" }, new object[] { 6, "ADM", 1, false, true })
            : c.CommandText.Contains("GetCompanySetting")
                ? RecordingConnection.Table(new[] { "Value" }, new object[] { "3" })
            : null;

        var validated = await host.SendAsync<ValidatedJobCostingCode>(new ValidatedJobCostingCodeRequest { JobId = 9 }, "GET");

        Assert.Equal(9, validated.JobId);
        // The inactive code with no access rows makes the job invalid, yet the answer still
        // carries code 6 as its validated code.
        Assert.False(validated.IsValid);
        Assert.Equal(6, validated.ValidatedCostingCode.Id);
    }
}
