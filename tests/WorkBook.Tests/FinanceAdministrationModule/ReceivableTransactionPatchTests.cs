/*
 * One test sends an internal patch for receivable transaction 5 that tries to change CompanyId. It
 * expects an InvalidOperationException naming that field, and no UPDATE or due-date procedure
 * call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's internal receivable transaction patch (DebtorService.19), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReceivableTransactionPatchTests
{
    [Fact]
    public async Task A_field_other_than_the_transaction_type_or_due_date_is_refused_and_nothing_written()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Transaction 5 belongs to company 1, and the sender has access to company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpTrans\"") ? RecordingConnection.Table(new[] { "ArpTransId", "CompId" }, new object[] { 5, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The patch finds the transaction by Id; CompanyId is the field that may not be patched.
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => host.SendAsync<AccountReceivableTransactions>(
            new AccountReceivableTransactionInternalPatchRequest { Patch = new Dictionary<string, string> { { "Id", "5" }, { "CompanyId", "2" } } }, "PATCH"));

        Assert.Contains("CompanyId", ex.Message);
        // Neither an UPDATE nor the ArpTransChangeDueDate call may be recorded.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.Contains("ArpTransChangeDueDate"));
    }
}
