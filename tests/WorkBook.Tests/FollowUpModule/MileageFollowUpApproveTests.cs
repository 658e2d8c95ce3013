/*
 * Checks that approving a mileage entry runs one stored procedure with the signed-in user and the
 * entry id.
 */
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's mileage follow-up approval (FollowUpService.MileageApprove), run as FollowUpModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class MileageFollowUpApproveTests
{
    [Fact]
    public async Task The_mileage_entry_is_approved_by_the_procedure_as_the_signed_in_user()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        Assert.True(await host.SendAsync<bool>(new FollowUpMileageApproveRequest { Id = 42 }, "POST"));

        var proc = Assert.Single(host.Connection.Commands);
        Assert.Equal(CommandType.StoredProcedure, proc.CommandType);
        Assert.Contains("JobMileageApprove", proc.CommandText);
        // UID comes from the host session, not from the request; JobMileageId is the request's Id.
        Assert.Equal(host.Session.UserId, proc.Values["UID"]);
        Assert.Equal(42, proc.Values["JobMileageId"]);
    }
}
