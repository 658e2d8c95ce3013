/*
 * Tests the employee and internal job-create requests on the job module with a recording
 * connection. A blank name is refused before anything is read, and an outside caller may not set
 * Copied. The internal create uses the number it is sent, or else the one the numbering procedure
 * writes to its output parameter.
 */
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job create (JobService.Create, PUT JobCreateRequest), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobCreateTests
{
    [Fact]
    public async Task A_job_with_a_blank_name_is_refused_before_any_job_is_read()
    {
        using var host = new ModuleTestHost(new JobModule());

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<JobCreateEmployeeResult>(new JobCreateRequest { Name = "  ", CompanyId = 1, ProjectId = 8 }, "PUT"));

        Assert.Equal(MessageEnum.JOB_INSERT_NAME_BLANK, refused.MessageEnum);
        // No SQL touching Job or EmployeeCompany may have run, so the name check comes before any
        // read.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("\"Job\"") || s.Contains("EmployeeCompany"));
    }

    [Fact]
    public async Task Copied_set_by_an_outside_caller_is_refused()
    {
        using var host = new ModuleTestHost(new JobModule());

        // The name is blank here too, yet the Copied error is the one thrown, so the Copied check
        // runs before the name check.
        var refused = await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<JobCreateEmployeeResult>(new JobCreateRequest { Name = "  ", Copied = true }, "PUT"));

        Assert.Equal("Copied is not allowed to be set", refused.Message);
    }
    [Fact]
    public async Task A_created_job_is_inserted_under_the_requested_number_and_read_back_by_it()
    {
        using var host = new ModuleTestHost(new JobModule());
        // The job read returns job 42 named Launch on project 8, which is mapped back onto the
        // result.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Job\"")
            ? RecordingConnection.Table(new[] { "JobID", "JobName", "ProjectId" }, new object[] { 42, "Launch", 8 }) : null;

        var job = await host.SendAsync<Job>(new JobCreateInternalRequest { JobId = 42, JobName = "Launch", ProjectId = 8, CompanyId = 1 }, "PUT");

        Assert.Equal(42, job.Id);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Job\"") && c.Values["JobID"].Equals(42));
        // Since 42 was sent, the numbering procedure must not run.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("JobManCreateNewGetNum"));
    }

    [Fact]
    public async Task A_job_sent_without_a_number_takes_the_one_the_numbering_procedure_gives()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Connection.Answer = c =>
        {
            // The parameter may be named with or without @; 57 is written as if the procedure had
            // returned it, and every command gets no rows.
            if (c.CommandText == "JobManCreateNewGetNum")
                c.Parameters.Cast<DbParameter>().Single(p => p.ParameterName.TrimStart('@') == "JobId").Value = 57;
            return null;
        };

        await host.SendAsync<Job>(new JobCreateInternalRequest { JobName = "Launch", ProjectId = 8, CompanyId = 1, CustomerId = 3 }, "PUT");

        // The insert must use 57 as its JobID.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Job\"") && c.Values["JobID"].Equals(57));
    }
}
