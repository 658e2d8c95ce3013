using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JtalteVo job team reads (JtalteVo.5), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JtalteVoJobTeamTests
{
    [Fact]
    public async Task A_team_member_is_read_from_the_job_team_list_with_the_asked_filters()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"JobTeamList\"") ? RecordingConnection.Table(
                new[] { "JobId", "ResourceId", "TypeId", "TypeDescription", "Name", "Initials", "RoleId", "Active" },
                new object[] { 12, 7, 2, "Employee", "Ann Berg", "AB", 3, true })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id", "CompanyId" }, new object[] { 12, 1 })
            : null;

        var member = await host.SendAsync<JobTeamListVisualization>(
            new JobTeamSpecificRequest { JobId = 12, ResourceId = 7, OnlyActive = true, ResourceType = 2 }, "GET");

        Assert.Equal((12, 7, "Employee", 3), (member.JobId, member.Id, member.TypeDescription, member.RoleId));
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("\"JobTeamList\""));
        Assert.Contains("\"RessAktiv\"", read.CommandText);
        Assert.Contains("\"RessTypeID\"", read.CommandText);
        Assert.Contains(12, read.Values.Values);   // the job
        Assert.Contains(7, read.Values.Values);    // the resource
        Assert.Contains(2, read.Values.Values);    // its type
    }
}
