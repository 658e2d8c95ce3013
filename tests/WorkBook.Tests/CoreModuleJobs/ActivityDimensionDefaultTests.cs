/*
 * Checks the edit check for an activity dimension default under two user account types on one
 * host. The scripted DimensionActivityDefault row 8 belongs to company 2. An advanced user gets
 * that company back, while a basic user sending the same request gets an exception.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's activity dimension defaults (ActivityService.4.cs), run through ActivityService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityDimensionDefaultTests
{
    [Fact]
    public async Task An_advanced_user_gets_the_company_of_the_default_to_edit_and_a_basic_user_is_refused()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"DimensionActivityDefault\"")
            ? RecordingConnection.Table(new[] { "Id", "ActivityId", "CompanyId" }, new object[] { 8, 3, 2 }) : null;

        host.Session.UserAccountType = (int)UserAccountType.AdvancedUser;
        var check = await host.SendAsync<DimensionEditCheckResponse>(new DimensionEditCheckActivityDefaultRequest { Id = 8 }, "GET");
        Assert.Equal(2, check.CompanyId);

        // The session's account type is changed in place, so the second call meets the same
        // scripted row and only the user type differs.
        host.Session.UserAccountType = (int)UserAccountType.BasicUser;
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<DimensionEditCheckResponse>(new DimensionEditCheckActivityDefaultRequest { Id = 8 }, "GET"));
    }
}
