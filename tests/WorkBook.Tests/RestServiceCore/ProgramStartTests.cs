using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Core.Module;
using WorkBook.RestService.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.RestService.Core.Tests;

/// <summary>
/// Runs the REST service's own start (Program.Main: settings, AppHost, the composition root's ConfigureServices) once
/// for the class. There is no SQL Server here, so the start must stop with the error and a failing exit code rather
/// than serve without its database; the id-list filter that it sets on its way holds for the modules' queries.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class ProgramStartTests(ProgramStartTests.Start start) : IClassFixture<ProgramStartTests.Start>
{
    /// <summary>
    /// The start, with the setting pointing at a port on this machine where no SQL Server listens. Afterwards the id-list
    /// filter it set is put back, so that the other tests record the SQL as the services write it.
    /// </summary>
    public sealed class Start : IDisposable
    {
        private readonly Action<IDbCommand> filter = OrmLiteConfig.BeforeExecFilter;

        public int ExitCode { get; } = Program.Main(new[]
        {
            "--urls=http://127.0.0.1:0",
            "--ConnectionStrings:ConnectionString=Server=127.0.0.1,1;Database=WorkBook;User Id=wb;Password=wb;TrustServerCertificate=true;Connect Timeout=2",
        });

        public void Dispose() => OrmLiteConfig.BeforeExecFilter = filter;
    }

    [Fact]
    public void The_start_stops_with_exit_code_1_when_the_configured_SQL_Server_cannot_be_reached()
    {
        Assert.Equal(1, start.ExitCode);
    }

    [Fact]
    public async Task After_the_start_an_id_list_query_gets_its_temp_table_in_front()
    {
        // A task's icon (061 CoreService.MaterialTypes) joins the temp table #@Ids that its id-list parameter is copied into.
        using var host = new ModuleTestHost(new CoreModule());
        await host.SendAsync<object>(new IconAndColorRequest { ReferenceType = 1, ReferenceId = 5 }, "GET");

        var icons = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INNER JOIN #@Ids"));
        Assert.StartsWith("CREATE TABLE #@Ids (IDValue INT)", icons.CommandText);
    }
}
