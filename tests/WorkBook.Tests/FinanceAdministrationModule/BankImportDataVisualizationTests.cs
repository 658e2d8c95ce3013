/*
 * Sends an ABR import-data list request through the module host and checks how each returned line
 * is mapped. The stored procedure ABRGetImportDataReconciliationList is matched by its exact
 * command text. Bank and company lookups answer with bank 7 of company 1. The test checks the
 * mapped fields, the fallback for a missing classification key, and that the Refresh flag reaches
 * the procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's BankVisualizationService (bank import lines), run as FinanceAdministrationModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class BankImportDataVisualizationTests
{
    [Fact]
    public async Task Import_lines_carry_the_raw_data_and_an_unclassified_line_gets_the_empty_guid()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The first row's ClassificationKey is DBNull and the second's is "k-1". The mapping of
        // both is checked below.
        host.Connection.Answer = c =>
            c.CommandText == "ABRGetImportDataReconciliationList"
                ? RecordingConnection.Table(new[] { "ReconsiledId", "RawData", "ClassificationKey" }, new object[] { 3, "{\"a\":1}", DBNull.Value }, new object[] { 5, "x", "k-1" })
            : c.CommandText.Contains("FROM \"Bank\"") ? RecordingConnection.Table(new[] { "BankId", "CompId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var lines = await host.SendAsync<List<ABRImportDataListVisualization>>(new ABRImportDataListVisualizationRequest { CompanyId = 1, BankId = 7, Refresh = true }, "GET");

        // A null key becomes the string form of Guid.Empty, and a present key passes through
        // unchanged.
        Assert.Equal(new[] { Guid.Empty.ToString(), "k-1" }, lines.Select(x => x.ClassificationKey));
        Assert.Equal(3, lines[0].Reconsiledid);
        Assert.Equal("{\"a\":1}", lines[0].DataJson);
        // DataJson and RawData both carry the unchanged raw string from the RawData column.
        Assert.Equal("{\"a\":1}", lines[0].RawData);
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "ABRGetImportDataReconciliationList");
        // The procedure runs exactly once, and its Refresh parameter holds the request's true
        // value.
        Assert.Equal(true, proc.Values["Refresh"]);
    }
}
