/*
 * Checks that the company-access query run before a VAT rate insert asks only for the finance
 * right. The test answers VAT header 3, its ArpVat row 9, the VatRate insert and the
 * company-access reads, so the insert can run to the end. It then inspects the first EmpComp query
 * and requires AllowFinance while AllowLogin and AllowTime are absent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>The finance access check (092 SettingsAccessChecker through 013 EmployeeCompanyQuerier) that 087's handlers run first.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceAccessCheckTests
{
    [Fact]
    public async Task Finance_access_asks_the_employees_company_link_for_the_finance_right_alone()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The INSERT into VatRate returns id 55, and all other unmatched commands get null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VatHdr\"") ? RecordingConnection.Table(new[] { "VatHdrId", "CompId", "ArpVatId" }, new object[] { 3, 1, 9 })
            : c.CommandText.Contains("FROM \"ArpVat\"") ? RecordingConnection.Table(new[] { "ArpVatId", "CompId", "UseOnVendInvVatLine" }, new object[] { 9, 1, false })
            : c.CommandText.StartsWith("INSERT INTO \"VatRate\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 55 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The insert only serves to trigger the access check; its result is not asserted.
        await host.SendAsync<VATRate>(new VATRateInsertRequest { VATHeaderId = 3, Rate = 0.25m, StartDate = new DateTime(2026, 3, 1) }, "PUT");

        // First takes the earliest EmpComp query, so later reads of that table do not fail the
        // test.
        var access = host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"EmpComp\""));
        Assert.Contains("\"AllowFinance\"", access.CommandText);
        Assert.DoesNotContain("\"AllowLogin\"", access.CommandText);
        Assert.DoesNotContain("\"AllowTime\"", access.CommandText);
    }
}
