using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor payment file download (CreditorService.24) and payment method list and single read (CreditorService.10), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorServiceAccessTests
{
    [Fact]
    public async Task A_payment_file_is_downloaded_only_from_a_journal_of_the_stated_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        // File 9 is of another company's journal: the database gives it to a read that does not ask for company 1's journals.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalPayFile\"") && !c.CommandText.Contains("FROM \"FinJournal\"")
                ? RecordingConnection.Table(new[] { "PayFileId", "JournNo", "PayModeId", "FileName" }, new object[] { 9, 3, 4, "pay.txt" })
            : c.CommandText.Contains("FROM \"FinJournalPayFileLines\"") ? RecordingConnection.Table(new[] { "RecId", "PayFileId", "LineNum", "LineString" }, new object[] { 1, 9, 1, "line" })
            : c.CommandText.Contains("FROM \"PayModeCrComp\"") ? RecordingConnection.Table(new[] { "RecId", "PayModeId", "CompId" }, new object[] { 7, 4, 1 })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumVal", "EnumName" }, new object[] { 1, 5, "utf-8" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<HttpResult>(new PaymentFileDownloadRequest { FileId = 9, PaymodeId = 4, CompanyId = 1 }, "GET"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinJournalPayFileLines\""));
    }

    [Fact]
    public async Task Payment_methods_are_listed_only_for_payments_of_companies_with_finance_access()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Payment 9 is of company 2: the database gives its method to a read that does not ask for the payment's company.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayPaymentMethodList\"") && !c.CommandText.Contains("\"CompId\"")
                ? RecordingConnection.Table(new[] { "PayMethodId", "MethodDescr", "ArpPayPaymentId" }, new object[] { 3, "Transfer", 9 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var methods = await host.SendAsync<List<PaymentMethodVisualization>>(new CreditorPaymentMethodsVisualizationRequest(), "GET");

        Assert.Empty(methods);
    }

    [Fact]
    public async Task A_payment_method_is_read_only_for_a_payment_of_a_company_with_finance_access()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Method 3 is of payment 9, of company 2: the database gives it to a read that does not ask for the payment's company.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayPaymentMethodList\"") && !c.CommandText.Contains("\"CompId\"")
                ? RecordingConnection.Table(new[] { "PayMethodId", "MethodDescr", "ArpPayPaymentId" }, new object[] { 3, "Transfer", 9 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var method = await host.SendAsync<PaymentMethodVisualization>(new CreditorPaymentMethodVisualizationRequest { Id = 3 }, "GET");

        Assert.Null(method);
    }
}
