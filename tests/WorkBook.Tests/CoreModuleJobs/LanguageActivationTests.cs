/*
 * Tests GlobalizationService's language and country-label writes against a stub connection,
 * reading the outcome from the INSERT and UPDATE commands and their bound values. Activating a
 * language is expected to seed per-language payment term rows. Saving a country label is expected
 * to choose insert or update by whether a label row already exists.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's languages, run through GlobalizationService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class LanguageActivationTests
{
    [Fact]
    public async Task Activating_a_language_writes_an_untranslated_copy_of_each_payment_term_in_it()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // One payment term is stubbed, so exactly one PayTermLang INSERT must follow the
        // activation.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"PayTerm\"")
            ? RecordingConnection.Table(new[] { "PayTermId", "Descr", "Name" }, new object[] { 5, "Net 30", "Thirty days" })
            : null;

        await host.SendAsync<ActivatedLanguage>(new ActivatedLanguage { Id = 1030 }, "PUT");

        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"LanguageActivated\"") && c.Values.Values.Contains(1030));
        var copy = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"PayTermLang\""));
        // Traced: term 5 is copied for language 1030, with its Name into Name, Descr into
        // Description, and IsTranslated false.
        Assert.Equal(new object[] { 5, 1030, "Thirty days", "Net 30", false },
            new[] { "PayTermId", "LCID", "Name", "Description", "IsTranslated" }.Select(n => copy.Values[n]));
    }

    [Fact]
    public async Task A_country_label_is_updated_when_the_country_has_one_and_inserted_when_not()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // First call: the country row exists (DK is id 45) but no label row does, so the label
        // must be inserted with CountryId 45.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Country\"")
            ? RecordingConnection.Table(new[] { "CountryId", "CountryCd" }, new object[] { 45, "DK" })
            : null;

        Assert.True(await host.SendAsync<bool>(new CountryLabelRequest { CountryCode = "DK", LabelComposition = "{Zip} {City}" }, "PUT"));
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CountryLabelComposition\""));
        Assert.Equal(45, insert.Values["CountryId"]);

        // Clearing the commands keeps the second call's checks from seeing the first call's
        // INSERT.
        host.Connection.Commands.Clear();
        // Second call: label row 3 already exists for country 45, so the new composition must go
        // out as an UPDATE, and no INSERT of any kind may be issued.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Country\"")
            ? RecordingConnection.Table(new[] { "CountryId", "CountryCd" }, new object[] { 45, "DK" })
            : c.CommandText.Contains("FROM \"CountryLabelComposition\"")
                ? RecordingConnection.Table(new[] { "Id", "CountryId", "LabelComposition" }, new object[] { 3, 45, "{City}" })
                : null;

        Assert.True(await host.SendAsync<bool>(new CountryLabelRequest { CountryCode = "DK", LabelComposition = "{Zip} {City}" }, "PUT"));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"CountryLabelComposition\"") && c.Values.Values.Contains("{Zip} {City}"));
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("INSERT"));
    }
}
