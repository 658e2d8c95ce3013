/*
 * Checks how the activity language list builds its SQL from request flags. No answers are
 * scripted, so each test sends one GET and inspects the single recorded query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's activity and phase languages (ActivityService.9.cs), run through ActivityService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityLanguageListTests
{
    [Fact]
    public async Task Activity_languages_of_one_language_keep_only_activated_languages_of_active_activities()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // ActivatedLanguages is expected to add a join to LanguageActivated and Activity a join to
        // Act, with LanguageId 3 bound as a parameter.
        await host.SendAsync<List<ActivityLanguage>>(new ActivityLanguagesRequest { LanguageId = 3, ActivatedLanguages = true, Activity = true }, "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("JOIN \"LanguageActivated\"", query.CommandText);
        Assert.Contains("JOIN \"Act\"", query.CommandText);
        Assert.Contains(3, query.Values.Values);
    }

    [Fact]
    public async Task Without_the_flags_every_language_row_is_listed()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // A default request carries no flags, so the query has neither joins nor a WHERE clause.
        await host.SendAsync<List<ActivityLanguage>>(new ActivityLanguagesRequest(), "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.DoesNotContain("JOIN", query.CommandText);
        Assert.DoesNotContain("WHERE", query.CommandText);
    }
}
