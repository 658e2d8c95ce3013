using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job create (JtalteVo.25, PUT JobCreateRequest), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JtalteVoJobCreateTests
{
    [Fact]
    public async Task A_job_with_a_blank_name_is_refused_before_any_job_is_read()
    {
        using var host = new ModuleTestHost(new JobModule());

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<JobCreateEmployeeResult>(new JobCreateRequest { Name = "  ", CompanyId = 1, ProjectId = 8 }, "PUT"));

        Assert.Equal(MessageEnum.JOB_INSERT_NAME_BLANK, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("\"Job\"") || s.Contains("EmployeeCompany"));
    }

    [Fact]
    public async Task Copied_set_by_an_outside_caller_is_refused()
    {
        using var host = new ModuleTestHost(new JobModule());

        var refused = await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<JobCreateEmployeeResult>(new JobCreateRequest { Name = "  ", Copied = true }, "PUT"));

        Assert.Equal("Copied is not allowed to be set", refused.Message);
    }
}
