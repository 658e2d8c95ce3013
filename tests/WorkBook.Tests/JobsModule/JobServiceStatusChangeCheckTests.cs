/*
 * Checks a POST of JobStatusChangeCheckRequest for a job whose row flags RetainerJob. The
 * JobManJobStatusChangeChk procedure must run once, and the answer must then be the retainer
 * request type.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's status change check of a job (POST /job/{Id}/statuschangecheck), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceStatusChangeCheckTests
{
    [Fact]
    public async Task A_retainer_job_is_sent_to_the_retainer_path_after_the_status_change_procedure()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // The adjustment check reports that a dialog and approval are needed. The expected answer
        // is still the retainer type, with RetainerJob true on the job row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("JobAdjustmentCheckValues") ? RecordingConnection.Table(new[] { "RaiseAdjustmentDialog", "ApprovalRequired" }, new object[] { true, true })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CompId", "RetainerJob" }, new object[] { 12, 1, true })
            : null;

        var result = await host.SendAsync<int>(new JobStatusChangeCheckRequest { Id = 12, Status = 5 }, "POST");

        Assert.Equal(2, result); // JobStatusChangeRequestType.Retainer
        var check = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobManJobStatusChangeChk"));
        // The procedure gets JobManID 1, the job id 12 and the requested status 5.
        Assert.Equal((1, 12, 5), ((int)check.Values["JobManID"]!, (int)check.Values["JobId"]!, (int)check.Values["JobStatus"]!));
    }
}
