/*
 * Tests for the elimination list request, run against a recording database connection. Each test
 * builds its own host whose fake answers a list procedure and the company lookups. One test checks
 * which rows come back and which parameters the procedure receives. The other checks that an
 * invalid request stops before the procedure runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's elimination lists (DebtorService.3), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorEliminationListTests
{
    /// <summary>
    /// Gives the list procedure two transactions on account 5 in company 1, the first due before
    /// the test's cut date and the second after it. Any query on the Comp or EmpComp tables answers
    /// company 1, so the company the requests name is found.
    /// </summary>
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText == "ArpEqTmpList" ? RecordingConnection.Table(new[] { "ArpTransId", "ArpAccId", "CompId", "DueDate" },
                new object[] { 1, 5, 1, new DateTime(2026, 1, 10) }, new object[] { 2, 5, 1, new DateTime(2026, 3, 1) })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_creditor_list_runs_for_all_accounts_of_the_type_and_keeps_what_falls_due_by_the_cut_date()
    {
        using var host = Host();

        var rows = await host.SendAsync<List<Elimination>>(new EliminationsRequest
        {
            CompanyId = 1, TypeId = (int)Enumerations.EAccountType.VENDOR, AccountId = 5, JournalNumber = 40, Cutdate = new DateTime(2026, 2, 1)
        }, "GET");

        // Transaction 1 falls due before the cut date and is kept, while transaction 2 falls due
        // after it and is dropped, so exactly one row remains.
        Assert.Equal(1, Assert.Single(rows).Id);
        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpEqTmpList");
        // AccountId 5 was sent, yet Int6 carries no value, so the vendor list is not narrowed to
        // one account. The journal number 40 travels in str1.
        Assert.True(procedure.Values["Int6"] is null or DBNull);
        Assert.Equal(2, procedure.Values["Int3"]);
        Assert.Equal(40, procedure.Values["str1"]);
    }

    [Fact]
    public async Task A_debtor_list_without_an_account_is_refused_before_the_procedure_runs()
    {
        using var host = Host();

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<List<Elimination>>(
            new EliminationsRequest { CompanyId = 1, TypeId = (int)Enumerations.EAccountType.DEBITOR }, "GET"));

        // The request names the debtor type but gives no AccountId, and no ArpEqTmpList command is
        // recorded.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpEqTmpList");
    }
}
