using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(FinancePeriodCheckList) (GeneralService.16), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinancePeriodCheckListPostTests
{
    [Fact]
    public async Task A_posted_item_goes_through_the_patch_checks_so_a_check_number_below_one_is_refused_unwritten()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPeriodCheckList\"") ? RecordingConnection.Table(new[] { "RowId", "ChkNum", "CompId" }, new object[] { 5, 2, 1 })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<FinancePeriodCheckList>(new FinancePeriodCheckList { Id = 5, CompanyId = 1, CheckNumber = 0, CheckDescription = "Bank" }, "POST"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE"));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinPeriodCheckList\"") && c.Values.Values.Contains(5));
    }
}
