/*
 * Two tests check that writes to a period check list are refused before anything is stored. A POST
 * with check number 0 must go through the same checks as a patch. It must fail with
 * WorkBookServerException after reading stored row 5 and without any INSERT or UPDATE. A PATCH
 * that names only Id and CheckDescription targets row 5 of company 2. Comp knows companies 1 and
 * 2, but EmpComp grants only company 1, so the patch must fail and must not UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(FinancePeriodCheckList) and Patch(FinancePeriodCheckListPatchRequest) (GeneralService.16), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinancePeriodCheckListPostTests
{
    [Fact]
    public async Task A_posted_item_goes_through_the_patch_checks_so_a_check_number_below_one_is_refused_unwritten()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The stored row is id 5 with number 2 in company 1. EXISTS checks answer 1, and Comp and
        // EmpComp grant company 1, so the check number is the only thing left to fail.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPeriodCheckList\"") ? RecordingConnection.Table(new[] { "RowId", "ChkNum", "CompId" }, new object[] { 5, 2, 1 })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<FinancePeriodCheckList>(new FinancePeriodCheckList { Id = 5, CompanyId = 1, CheckNumber = 0, CheckDescription = "Bank" }, "POST"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE"));
        // A check-list read carrying 5 must appear, which shows the posted item is checked against
        // the stored row.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinPeriodCheckList\"") && c.Values.Values.Contains(5));
    }

    [Fact]
    public async Task A_patch_naming_no_company_is_refused_unwritten_for_a_check_list_of_a_company_without_finance_access()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Check list 5 is company 2's; the user has finance access to company 1 only.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPeriodCheckList\"") ? RecordingConnection.Table(new[] { "RowId", "ChkNum", "CompId" }, new object[] { 5, 2, 2 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // Any exception type is accepted. The test only needs the refusal, not its kind.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<FinancePeriodCheckList>(
            new FinancePeriodCheckListPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "5", ["CheckDescription"] = "Bank" } }, "PATCH"));

        // The refusal must come before any UPDATE is sent.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
