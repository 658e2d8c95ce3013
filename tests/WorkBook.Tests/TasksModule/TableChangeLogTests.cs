/*
 * Checks the SQL of TableChangeLogRequest through the module host. No Answer is set, so every
 * query returns no rows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The change log of table rows (TaskVisualizationService.TableChangeLog.cs) as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TableChangeLogTests
{
    [Fact]
    public async Task The_change_log_of_rows_is_read_over_the_data_dictionary_columns_of_the_table()
    {
        using var host = new ModuleTestHost(new TaskModule());

        var entries = await host.SendAsync<List<TableChangeLogEntry>>(
            new TableChangeLogRequest { SchemaName = "Task", TableName = "TaskSql", PrimaryKeyIds = new[] { 5, 6 } }, "GET");

        Assert.Empty(entries);
        // One query joins the change log to the data dictionary columns, and the table name goes
        // in as a parameter value rather than in the text.
        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"TableChangeLog\"", query.CommandText);
        Assert.Contains("\"DataDicCol\"", query.CommandText);
        Assert.Contains("TaskSql", query.Values.Values);
    }

    [Fact]
    public async Task No_rows_asked_for_reads_nothing()
    {
        using var host = new ModuleTestHost(new TaskModule());

        // SchemaName is left unset, and an empty key list returns an empty result without sending
        // any query.
        var entries = await host.SendAsync<List<TableChangeLogEntry>>(new TableChangeLogRequest { TableName = "TaskSql", PrimaryKeyIds = new int[0] }, "GET");

        Assert.Empty(entries);
        Assert.Empty(host.Connection.Commands);
    }
}
