/*
 * Tests the internal job-create validation for user 5; the user read is answered with the account
 * type held in a local variable, so one host runs once with type 3 and once with type 1.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job create validation (JobService.ValidateCreate, ValidateJobCreateInternalRequest), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobCreateValidationTests
{
    [Fact]
    public async Task Only_users_of_a_creating_account_type_get_past_the_user_check_and_an_unknown_project_is_refused()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        // The answer lambda captures this variable, so changing it alters what the next user read
        // returns.
        var accountType = 3;
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessId", "UserAcountType" }, new object[] { 5, accountType }) : null;
        // Project 8 gets no row from the connection, so validation must fail on the project once
        // the user check passes.
        var request = new ValidateJobCreateInternalRequest { UserId = 5, JobName = " Roof ", ProjectId = 8, CompanyId = 1 };

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<ValidateJobCreateInternalResponse>(request, "POST"));
        // Type 3 fails at the user check, so no project read is issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("RessProjekter"));

        accountType = 1;
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<ValidateJobCreateInternalResponse>(request, "POST"));
        // Type 1 passes the user check and reaches the project read with 8, then fails there
        // before any customer read.
        var project = host.Connection.Commands.Single(c => c.CommandText.Contains("RessProjekter"));
        Assert.Contains(8, project.Values.Values);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Cust"));
    }
}
