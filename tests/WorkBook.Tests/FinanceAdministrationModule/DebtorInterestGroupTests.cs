/*
 * Tests for adding a debtor interest group and for reading voucher posting details. The first
 * sends a PUT with only a title and checks both the returned group and the recorded INSERT. The
 * second fakes one posting-detail row and checks that each column lands on its own property.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's interest group add (DebtorService.4, on the PUT route's own field) and voucher detail read, run as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorInterestGroupTests
{
    [Fact]
    public async Task A_new_interest_group_is_stored_with_its_title()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // Only the title is set, and no database answer is prepared for the insert.
        var group = await host.SendAsync<DebtorInterestGroup>(new DebtorInterestPutRequest { Title = "Standard" }, "PUT");

        Assert.Equal("Standard", group.Title);
        // The insert must target FinDebtorInterestGroup and carry the title among its parameter
        // values.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"FinDebtorInterestGroup\""));
        Assert.Contains("Standard", insert.Values.Values);
    }

    [Fact]
    public async Task Voucher_detail_rows_read_the_finance_period_and_production_manager_from_their_own_columns()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The row gives the period, sales manager and production manager the distinct values 7, 3
        // and 5. A column read into the wrong property would therefore fail one of the assertions
        // below.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetFinJournalPostingsDetails") ? RecordingConnection.Table(
                new[] { "PostId", "CompId", "Txt", "FinPeriodId", "SalesManagerEmpId", "ProductionManagerEmpId" },
                new object[] { 4, 1, "Invoice 12", 7, 3, 5 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var row = Assert.Single(await host.SendAsync<List<TransactionsVoucherDetailsVisualization>>(
            new TransactionVoucherDetailsVisualizationRequest { CompanyId = 1, Id = 40, VoucherNumber = "12" }, "GET"));

        Assert.Equal("Invoice 12", row.Text);
        Assert.Equal(7, row.FinancePeriodId);
        Assert.Equal(3, row.SalesManagerEmployeeId);
        Assert.Equal(5, row.ProductionManagerEmployeeId);
    }
}
