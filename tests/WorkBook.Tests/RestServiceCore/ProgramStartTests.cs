using WorkBook.RestService.Core;
using Xunit;

namespace WorkBook.RestService.Core.Tests;

/// <summary>
/// Runs the REST service's own start (Program.Main: settings, AppHost, the composition root's ConfigureServices). There
/// is no SQL Server here, so the start must stop with the error and a failing exit code rather than serve without its
/// database.
/// </summary>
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
}
