/*
 * Builds a CreditorInvoiceVatQuerier directly on the module host's recording connection and checks
 * three of its lookups: VAT rate per line, creditor VAT per line and activity VAT per line. Each
 * lookup sends a single statement for all the lines. The statement carries each line's values as
 * numbered parameters in a WBMultiValues common table expression whose rows are joined by UNION
 * ALL. Results come back as a dictionary keyed by line id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.Data;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's CreditorInvoiceVatQuerier: the VAT lookups of creditor invoice lines, sent as one statement over the lines' values.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceVatLookupTests
{
    private static CreditorInvoiceVatQuerier Querier(ModuleTestHost host)
    {
        // The same open connection is passed as both connection sources of the DbConnector, and
        // the two remaining arguments are null. Every command therefore lands in
        // host.Connection.Commands.
        var db = host.Container.Resolve<IDbConnectionFactory>().OpenDbConnection();
        return new CreditorInvoiceVatQuerier(new DbConnector(() => db, () => db, null, null));
    }

    [Fact]
    public async Task Rates_are_read_per_line_from_its_VAT_header_on_the_invoice_date_and_a_line_without_header_gets_an_empty_one()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("VatHdr") ? RecordingConnection.Table(new[] { "Id", "Rate", "DeductableShare" }, new object[] { 11, 0.25m, 1m }) : null;
        var invoice = new CreditorInvoice { CompanyId = 1, VoucherNumber = "V1", InvoiceDate = new DateTime(2026, 3, 1) };
        var details = new List<CreditorInvoiceDetail>
        {
            new() { Id = 11, CompanyId = 1, ActivityVATId = 4, CreditorVATId = 5 },
            new() { Id = 12, CompanyId = 1, ActivityVATId = 6, CreditorVATId = 5 },
        };

        var rates = await Querier(host).GetVATRatePerDetail(invoice, details);

        Assert.Equal(0.25m, rates[11].Rate);
        Assert.Null(rates[12].Rate);
        var command = Assert.Single(host.Connection.Commands);
        Assert.StartsWith(";WITH WBMultiValues AS (SELECT CAST(@u0 AS int) AS Id1", command.CommandText);
        Assert.Contains(" UNION ALL SELECT ", command.CommandText);
        // Each line contributes five values in this order: line id, activity VAT, creditor VAT,
        // company and invoice date. The lines follow in list order, so two lines give ten
        // parameters.
        Assert.Equal(new object[] { 11, 4, 5, 1, new DateTime(2026, 3, 1), 12, 6, 5, 1, new DateTime(2026, 3, 1) },
            command.Parameters.Cast<System.Data.IDataParameter>().Select(p => p.Value));
    }

    [Fact]
    public async Task Only_lines_without_a_creditor_VAT_are_looked_up_and_stored_ones_are_kept()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("ArpVat") ? RecordingConnection.Table(new[] { "VendorInvoiceDetailId", "ArpVatId" }, new object[] { 22, 9 }) : null;
        var details = new List<CreditorInvoiceDetail>
        {
            new() { Id = 21, CreditorVATId = 3 },
            new() { Id = 22, LineType = 3 },
        };

        var vats = await Querier(host).GetCreditorVATPerDetailSetVat(new CreditorInvoice(), details);

        Assert.Equal(3, vats[21]);
        Assert.Equal(9, vats[22]);
        Assert.Equal(new object[] { 22, DBNull.Value, 3, false }, Assert.Single(host.Connection.Commands).Parameters.Cast<System.Data.IDataParameter>().Select(p => p.Value));

        host.Connection.Commands.Clear();
        // When every line already has a creditor VAT, no statement is sent at all.
        await Querier(host).GetCreditorVATPerDetailSetVat(new CreditorInvoice(), details.Take(1));
        Assert.Empty(host.Connection.Commands);
    }

    [Fact]
    public async Task The_activity_VAT_takes_the_finance_account_VAT_before_the_creditor_activity_and_the_line_activity()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Each row carries up to three candidates: AV, FAV and CAV. DBNull marks a candidate that
        // is missing.
        host.Connection.Answer = c => c.CommandText.Contains("CompAct")
            ? RecordingConnection.Table(new[] { "VendorInvoiceDetailId", "AV", "FAV", "CAV" }, new object[] { 31, 1, 2, 3 }, new object[] { 32, 1, DBNull.Value, 3 }, new object[] { 33, 1, DBNull.Value, DBNull.Value })
            : null;
        var details = new List<CreditorInvoiceDetail> { new() { Id = 31, ActivityId = 8, AccountId = 70 }, new() { Id = 32, ActivityId = 8 }, new() { Id = 33, ActivityId = 8 } };

        var vats = await Querier(host).GetActivityVATPerDetailSetVat(new CreditorInvoice(), details);

        Assert.Equal(new int?[] { 2, 3, 1 }, new[] { vats[31], vats[32], vats[33] });
        // The finance account candidate is joined on the fifth value column of the WBMultiValues
        // rows.
        Assert.Contains("FinAccount fa ON fa.AccId = v.Id5", Assert.Single(host.Connection.Commands).CommandText);
    }
}
