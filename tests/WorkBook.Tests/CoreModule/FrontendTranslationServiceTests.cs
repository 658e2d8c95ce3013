/*
 * Sends GET translation requests for LCID 1030 and page 2279 through a CoreModule host. The first
 * test checks the texts come from a LanguageLayer query that uses TranslationHtml and
 * ApplicationElementId and binds both request values. The second checks that LastModified drops
 * the sub-second part of the stored time.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>061's FrontendTranslationService (044's context, 054's logic), run as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class FrontendTranslationServiceTests
{
    [Fact]
    public async Task A_pages_texts_are_the_basic_translations_in_the_language_of_its_elements_layers()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Only the LanguageLayer query gets a row. The test then requires exactly one translation,
        // layer 5.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"LanguageLayer\"")
            ? RecordingConnection.Table(new[] { "LanguageLayerId", "Translation" }, new object[] { 5, "Log ind" })
            : null;

        var response = await host.SendAsync<FrontendTranslationsResponse>(new FrontendTranslationRequest { LCID = 1030, PageId = 2279 }, "GET");

        Assert.Equal((5, "Log ind"), (response.Translations.Single().LanguageLayerId, response.Translations.Single().Translation));
        var select = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"LanguageLayer\""));
        Assert.Contains("\"TranslationHtml\"", select.CommandText);
        Assert.Contains("\"ApplicationElementId\"", select.CommandText);
        Assert.Contains(1030, select.Values.Values);
        Assert.Contains(2279, select.Values.Values);
    }

    [Fact]
    public async Task The_last_modified_time_of_the_texts_is_cut_to_the_whole_second_of_the_header()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The stored time is 14:15:30.750 plus 1234 ticks. The expected 14:15:30 shows truncation,
        // since rounding would give 14:15:31.
        var stored = new System.DateTime(2015, 1, 23, 14, 15, 30, 750).AddTicks(1234);
        host.Connection.Answer = c => c.CommandText.Contains("MAX(CHANGED_DATE)")
            ? RecordingConnection.Table(new[] { "LastModified" }, new object[] { stored })
            : null;

        // Only the MAX(CHANGED_DATE) query is answered. The translations query gets null here.
        var response = await host.SendAsync<FrontendTranslationsResponse>(new FrontendTranslationRequest { LCID = 1030, PageId = 2279 }, "GET");

        Assert.Equal(new System.DateTime(2015, 1, 23, 14, 15, 30), response.LastModified);
    }
}
