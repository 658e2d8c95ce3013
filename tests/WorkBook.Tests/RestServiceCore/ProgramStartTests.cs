using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestService.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.RestService.Core.Tests;

/// <summary>
/// Runs the REST service's own start (Program.Main: settings, AppHost, the composition root's ConfigureServices). There
/// is no SQL Server here, so the start must stop with the error and a failing exit code rather than serve without its
/// database; the process-wide OrmLite settings it makes on its way stay for the modules' queries.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class ProgramStartTests
{
    [Fact]
    public void The_start_stops_with_exit_code_1_when_the_configured_SQL_Server_cannot_be_reached()
    {
        // The setting points at a port on this machine where no SQL Server listens.
        int exitCode = Program.Main(new[]
        {
            "--urls=http://127.0.0.1:0",
            "--ConnectionStrings:ConnectionString=Server=127.0.0.1,1;Database=WorkBook;User Id=wb;Password=wb;TrustServerCertificate=true;Connect Timeout=2",
        });

        Assert.Equal(1, exitCode);
    }

    [Fact]
    public async Task After_the_start_an_id_list_query_gets_its_temp_table_in_front()
    {
        // Without a connection string the start stops once its services are set up.
        Assert.Equal(1, Program.Main(new[] { "--urls=http://127.0.0.1:0" }));

        // A task's icon (061 CoreService.2) joins the temp table #@Ids that its id-list parameter is copied into.
        using var host = new ModuleTestHost(new CoreModule());
        await host.SendAsync<object>(new IconAndColorRequest { ReferenceType = 1, ReferenceId = 5 }, "GET");

        var icons = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INNER JOIN #@Ids"));
        Assert.StartsWith("CREATE TABLE #@Ids (IDValue INT)", icons.CommandText);
    }
}
