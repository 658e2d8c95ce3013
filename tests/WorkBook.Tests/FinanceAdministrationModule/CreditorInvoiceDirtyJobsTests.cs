using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(CreditorInvoiceReportingCurrencyInsertDirtyJobsRequest) (written in CreditorInvoiceService.33 over 086's
/// CreditorInvoiceReportingCurrencyLogic), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDirtyJobsTests
{
    [Fact]
    public async Task The_lines_jobs_are_marked_dirty_and_only_changed_lines_refresh_their_reporting_currency()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        await host.SendAsync<GenericVoidResponse>(new CreditorInvoiceReportingCurrencyInsertDirtyJobsRequest
        {
            InvoiceDetailsWithJob = new Dictionary<int, int> { { 5, 30 } },
            Action = CreditorInvoiceDetailActionType.CreateOrUpdate,
            RefType = 1,
        });
        Assert.Contains(host.Connection.Commands, c => c.CommandText == "ReportingCurrencyUpdate_VendInvDtl");
        // One JobIsDirty command is expected for the one job in the dictionary.
        var dirty = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"JobIsDirty\""));
        Assert.Contains(30, dirty.Values.Values);

        // Clearing the log keeps the first call's commands from passing or failing the checks on
        // the delete call.
        host.Connection.Commands.Clear();
        await host.SendAsync<GenericVoidResponse>(new CreditorInvoiceReportingCurrencyInsertDirtyJobsRequest
        {
            InvoiceDetailsWithJob = new Dictionary<int, int> { { 5, 30 } },
            Action = CreditorInvoiceDetailActionType.Delete,
            RefType = 1,
        });
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ReportingCurrencyUpdate_VendInvDtl");
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"JobIsDirty\""));
    }
}
