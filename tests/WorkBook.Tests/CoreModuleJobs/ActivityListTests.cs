/*
 * Checks that the activities read for a job narrows its rows in steps. The job row gives price
 * list 3, and the price list access rows allow activities 1, 2 and 3. The Act rows supply the
 * flags. Only the last recorded command, the row read, is inspected for the activity ids it binds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's ActivitiesRequest read (ActivityService.Activities.cs), run through ActivityService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityListTests
{
    [Fact]
    public async Task Only_activities_on_the_jobs_price_list_that_allow_expenses_and_mileage_come_back_as_rows()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "SelID", "PricelistID" }, new object[] { 7, 5, 3 })
            : c.CommandText.Contains("FROM \"PricelistActivityAccess\"") ? RecordingConnection.Table(new[] { "PricelistId", "ActivityId" }, new object[] { 3, 1 }, new object[] { 3, 2 }, new object[] { 3, 3 })
            : c.CommandText.Contains("FROM \"Act\"") ? RecordingConnection.Table(new[] { "AID", "ActTxt", "IsActive", "AllowExpReg", "AllowMileage" },
                new object[] { 1, "Travel", true, true, true }, new object[] { 2, "Meeting", true, false, true },
                new object[] { 3, "Parking", true, true, false }, new object[] { 4, "Hotel", true, true, true })
            : null;

        // Activity 4 is not on price list 3. Of activities 1 to 3, activity 2 disallows expenses
        // and activity 3 disallows mileage, which leaves only activity 1.
        var activities = await host.SendAsync<List<Activity>>(new ActivitiesRequest { JobId = 7, Active = true, AllowExpenseEntry = true, AllowMileageEntry = true }, "GET");

        // The rows are read for the one activity that is on the price list and allows expenses and mileage.
        var rows = host.Connection.Commands.Last();
        Assert.Contains("FROM \"Act\"", rows.CommandText);
        Assert.Contains(1, rows.Values.Values);
        Assert.DoesNotContain(2, rows.Values.Values);
        Assert.DoesNotContain(3, rows.Values.Values);
        Assert.DoesNotContain(4, rows.Values.Values);
        // The result is only checked for being non-empty, because the scripted Act answer returns
        // all four rows whatever ids are bound.
        Assert.NotEmpty(activities);
    }
}
