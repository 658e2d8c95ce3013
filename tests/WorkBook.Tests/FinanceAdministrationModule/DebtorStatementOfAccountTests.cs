/*
 * Drives the statement-of-account background request through a test host that loads the finance
 * and job modules. A recording connection answers each SQL command by matching its text. Both
 * tests share Data, which builds a request for debtor 5 with one report id, and Rows, which
 * answers the debtor, currency and company-access reads. The first test expects a debtor whose
 * PrintStatement is false to be named at the end of the answer, with nothing inserted. The second
 * expects report 225 without a FromDate to fail before the debtor table is read.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's statement-of-account mails (DebtorService.2, moved from DebtorService.cs, over 086's
/// DebtorStatementOfAccountReportsLogic), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorStatementOfAccountTests
{
    [Fact]
    public async Task A_debtor_that_does_not_print_statements_is_skipped_and_named_in_the_answer()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new JobModule());
        host.Connection.Answer = Rows;
        host.Session.ResourceTypeId = 2; // an employee

        var response = await host.SendAsync<BackgroundWorkResponse>(new GenerationOfStatementOfAccountReportsBackgroundRequest { Data = Data(223) }, "PUT");

        // The name and number are joined as "Debtor A - 1001", and both come from the ArpAccount
        // row that Rows returns.
        Assert.EndsWith("Debtor A - 1001", response.Message);
        // No INSERT shows that nothing was written for the skipped debtor.
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }

    [Fact]
    public async Task An_aging_report_without_a_from_date_is_refused_before_any_debtor_is_read()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new JobModule());
        host.Connection.Answer = Rows;

        // Data(225) leaves FromDate unset, so the request must fail; any exception type passes.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<BackgroundWorkResponse>(new GenerationOfStatementOfAccountReportsBackgroundRequest { Data = Data(225) }, "PUT"));

        // Checking the recorded SQL proves that the refusal comes before the debtor read.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("FROM \"ArpAccount\""));
    }

    /// <summary>
    /// Every request built here sets ToDate but leaves FromDate unset.
    /// </summary>
    private static GenerationOfStatementOfAccountReportsData Data(int reportId) =>
        new() { DebtorIds = [5], ReportIds = [reportId], CompanyId = 1, ToDate = new DateTime(2026, 3, 31), Subject = "Statement" };

    /// <summary>
    /// The text checks run in order, so a command naming ArpAccount gets the debtor row even if it
    /// also names another table; any unmatched command gets null.
    /// </summary>
    private static DataTable Rows(RecordingCommand c) =>
        c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "ArpAccNo", "ArpAccName", "CompId", "PrintStatement" }, new object[] { 5, "1001", "Debtor A", 1, false })
        : c.CommandText.Contains("\"CurrencyID\"") ? RecordingConnection.Table(new[] { "Id", "CurrencyID" }, new object[] { 1, 208 })
        : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
        : null;
}
