/*
 * Checks that the export module resolves a parameter's options by first reading the parameter's
 * row source and then running that SQL text as a query, mapping its two columns to option ids and
 * texts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Databoards;
using WorkBook.Shared.ServiceModel.Requests.Databoards;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.GeneralExportModule;

/// <summary>014's DataExportService parameter options (the AutoComplete options the parameter form resolves), as ExportModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DataExportParameterOptionsTests
{
    [Fact]
    public async Task The_options_are_read_by_the_parameters_list_row_source()
    {
        using var host = new ModuleTestHost(new WorkBook.GeneralExport.Module.ExportModule());
        const string rowSource = "SELECT RecId, Name FROM Comp WHERE RecId = @ActiveCompId";
        // The parameter read is matched by its ListRowsource column and returns the row source for
        // export 5, parameter 2; the row source query is matched by exact text, so it must be run
        // unchanged.
        host.Connection.Answer = cmd =>
            cmd.CommandText == rowSource ? RecordingConnection.Table(new[] { "RecId", "Name" }, new object[] { 4, "North" }, new object[] { 7, "South" })
            : cmd.CommandText.Contains("ListRowsource") ? RecordingConnection.Table(new[] { "ExpId", "ParmId", "ControlType", "ListRowsource" }, new object[] { 5, 2, "AutoComplete", rowSource })
            : null;

        var options = await host.SendAsync<List<DataboardParameterOptionVisualization>>(
            new DataExportParameterOptionsRequest { ExportId = 5, ParameterId = 2, CompanyId = 7 }, "GET");

        // The numeric ids 4 and 7 come back as strings, in the order the rows were returned.
        Assert.Equal(new[] { ("4", "North"), ("7", "South") }, options.Select(o => (o.Id, o.Text)));
        // The parameter read must be keyed by both the export id and the parameter id.
        var parameterRead = host.Connection.Commands.First(c => c.CommandText.Contains("ListRowsource"));
        Assert.Contains(5, parameterRead.Values.Values);
        Assert.Contains(2, parameterRead.Values.Values);
        Assert.Single(host.Connection.Commands, c => c.CommandText == rowSource);   // Dapper clears its parameters after the read
    }
}
