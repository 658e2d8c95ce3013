/*
 * Checks that a user who is no administrator asks the JobAdjustmentCheckValues procedure with
 * AdminApproval false, even though the request sets it true. The procedure's values for job 12
 * come back unchanged.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's adjustment values of a job (GET /job/{Id}/adjustmentchecks), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceAdjustmentCheckValuesTests
{
    [Fact]
    public async Task A_user_who_is_no_administrator_gets_the_values_without_admin_approval()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 2; // no administrator
        // The procedure returns an adjustment of 5 with the dialog and approval flags set. The Job
        // query returns job 12 in company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("JobAdjustmentCheckValues") ? RecordingConnection.Table(new[] { "NewHourAdjustment", "RaiseAdjustmentDialog", "ApprovalRequired" }, new object[] { 5m, true, true })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CompId" }, new object[] { 12, 1 })
            : null;

        // The request asks for admin approval, which this user's account type does not grant.
        var values = await host.SendAsync<JobAdjustmentCheckValues>(new JobAdjustmentCheckValuesRequest { Id = 12, AdminApproval = true }, "GET");

        Assert.Equal(5m, values.NewHourAdjustment);
        Assert.True(values.RaiseAdjustmentDialog);
        // The procedure is called once, with user 1, job 12, and AdminApproval turned to false.
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobAdjustmentCheckValues"));
        Assert.Equal((1, 12, false), ((int)read.Values["UserId"]!, (int)read.Values["Id"]!, (bool)read.Values["AdminApproval"]!));
    }
}
