/*
 * Checks two activity lists fed by a connection scripted by table name. The first is the general
 * list for a company, where a CompAct row can switch an activity off and an ActLang row replaces
 * its text. The second is the time entry list of a job when the company's price list setting is
 * off. Both tests confirm that the company id, taken from the request or from the job row, is
 * bound to the CompAct read.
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

/// <summary>061's activity list (ActivityService.Visualizations.cs) and the time entry list of a job (ActivityService.9.cs), run through ActivityService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityVisualizationListTests
{
    [Fact]
    public async Task A_company_setting_overrides_the_activity_flag_and_the_text_comes_in_the_requested_language()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // CompAct is matched before Act and ActLang, so each query is answered by its own table's
        // branch.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CompAct\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "AId", "IsActive" }, new object[] { 9, 5, 2, false })
            : c.CommandText.Contains("FROM \"ActLang\"") ? RecordingConnection.Table(new[] { "Aid", "LCID", "ActTxt" }, new object[] { 1, 1030, "Rejse" })
            : c.CommandText.Contains("FROM \"Act\"") ? RecordingConnection.Table(new[] { "AID", "ActTxt", "IsActive", "AllowTimeReg" },
                new object[] { 1, "Travel", true, true }, new object[] { 2, "Meeting", true, true })
            : null;

        // Activity 2 is active on Act, but CompAct marks it inactive for company 5. That leaves
        // only activity 1, whose text Travel is replaced by the 1030 text Rejse.
        var activities = await host.SendAsync<List<ActivityVisualization>>(
            new ActivityVisualizationsRequest { CompanyId = 5, Active = true, AllowTimeEntry = true, LanguageId = 1030 }, "GET");

        var activity = Assert.Single(activities);
        Assert.Equal(1, activity.Id);
        Assert.Equal("Rejse", activity.ActivityText);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"CompAct\"") && c.Values.Values.Contains(5));
    }

    [Fact]
    public async Task Without_the_price_list_setting_a_job_lists_the_time_entry_activities_of_its_company()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // GetCompanySetting answers "0", the case the test name describes as having no price list
        // setting. The job row supplies company 5.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { "0" })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "SelID", "PricelistID" }, new object[] { 7, 5, 3 })
            : c.CommandText.Contains("FROM \"Act\"") ? RecordingConnection.Table(new[] { "AID", "ActTxt", "IsActive", "AllowTimeReg" },
                new object[] { 1, "Travel", true, false }, new object[] { 2, "Meeting", true, true })
            : null;

        var activities = await host.SendAsync<List<ActivityVisualization>>(new ActivityPriceListTimeEntryVisualizationRequest { JobId = 7 }, "GET");

        // Activity 1 does not allow time entry, which leaves only activity 2.
        Assert.Equal(2, Assert.Single(activities).Id);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"CompAct\"") && c.Values.Values.Contains(5));
    }
}
