/*
 * Covers a job team member read and a plan patch refusal through the module host, as an employee
 * with account type 1. The first test answers the JobTeamList view with one member row and the job
 * with company 1, then checks the filters bound into that read. The second answers the version,
 * the AITaskPlanBooking system variable, a plan with ETC off and a job with no billable row, so
 * switching ETC on is refused with CannotActivateETC before any UPDATE.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService job team and job plan handlers (JtalteVo.5), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobTeamTests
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

        // OnlyActive and ResourceType must turn into RessAktiv and RessTypeID filters, with job
        // 12, resource 7 and type 2 bound as values.
        var member = await host.SendAsync<JobTeamListVisualization>(
            new JobTeamSpecificRequest { JobId = 12, ResourceId = 7, OnlyActive = true, ResourceType = 2 }, "GET");

        // The row's ResourceId column comes back as the member's Id, alongside the job, type
        // description and role.
        Assert.Equal((12, 7, "Employee", 3), (member.JobId, member.Id, member.TypeDescription, member.RoleId));
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("\"JobTeamList\""));
        Assert.Contains("\"RessAktiv\"", read.CommandText);
        Assert.Contains("\"RessTypeID\"", read.CommandText);
        Assert.Contains(12, read.Values.Values);   // the job
        Assert.Contains(7, read.Values.Values);    // the resource
        Assert.Contains(2, read.Values.Values);    // its type
    }

    [Fact]
    public async Task ETC_is_not_switched_on_for_a_plan_of_a_job_that_is_not_billable_when_only_billable_jobs_allow_it()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        host.Connection.Answer = c =>
            c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "AITaskPlanBooking", "1" })
            : c.CommandText.Contains("FROM \"JobPlan\"") ? RecordingConnection.Table(new[] { "PlanId", "JobId", "Title", "EtcEnabled" }, new object[] { 5, 12, "Plan", false })
            : c.CommandText.Contains("\"DebitFlg\"") ? null   // the job is not billable
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id", "CompanyId" }, new object[] { 12, 1 })
            : null;

        // The patch asks to turn plan 5's EtcEnabled from false to true.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<JobPlan>(
            new JobPlanPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "5", ["EtcEnabled"] = "true" } }, "PATCH"));

        Assert.Equal(MessageEnum.CannotActivateETC, refused.MessageEnum);
        // The DebitFlg read must have happened, which shows the refusal came from the billable
        // check and not from an earlier stop.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"DebitFlg\""));   // the billable branch of the setting
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
