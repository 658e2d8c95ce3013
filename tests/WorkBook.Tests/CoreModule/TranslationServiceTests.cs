/*
 * Exercises the translation service through a CoreModule test host in four scenarios: listing a
 * language's translations, refusing an unsupported object type, merging language layer rows into
 * an element's text snippets, and refusing a custom text that loses a placeholder. Each test
 * scripts the connection by matching fragments of the SQL text. A change to table aliases or
 * quoted names in the service's queries therefore changes which answer a command gets. Assertions
 * read both the returned DTOs and the recorded commands with their parameter values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>061's TranslationService (Translation/TranslationService.cs, .4), run as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TranslationServiceTests
{
    [Fact]
    public async Task Translations_of_a_language_are_read_from_the_layers_with_the_source_language_defaulting_to_US_English()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The match relies on the alias llb for LanguageLayerBasic, and the returned row carries
        // SourceLCID 1033.
        host.Connection.Answer = c => c.CommandText.Contains("LanguageLayerBasic AS llb")
            ? RecordingConnection.Table(new[] { "LangLayerId", "RecId", "LangText", "LCID", "SourceLCID" }, new object[] { 5, 50, "Tak", 1030, 1033 })
            : null;

        // ChangeStatus -1 keeps the change status filter out of the SQL, as the DoesNotContain
        // below checks, while ObjectType 23 is filtered on.
        var list = await host.SendAsync<List<TranslationDTO>>(new TranslationsRequest { LCID = 1030, ObjectType = 23, ChangeStatus = -1 }, "GET");

        Assert.Single(list);
        var select = host.Connection.Commands.Single(c => c.CommandText.Contains("LanguageLayerBasic AS llb"));
        Assert.Contains("ll.ObjectType = @ObjectType", select.CommandText);
        Assert.DoesNotContain("ChangeStatus = @ChangeStatus", select.CommandText);
        // The parameters are bound in the order SourceLCID, ObjectType, LCID. No source language
        // is sent, so 1033 is bound first as the default.
        Assert.Equal(new object[] { 1033, 23, 1030 }, select.Values.Values.ToArray());
    }

    [Fact]
    public async Task An_object_type_outside_the_translated_ones_is_refused_before_any_query()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // ObjectType 3 must fail before any SQL touching LanguageLayer runs; any exception type
        // passes, and only its message is checked.
        var ex = await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<List<TranslationDTO>>(new TranslationsRequest { LCID = 1030, ObjectType = 3 }, "GET"));

        Assert.Contains("Invalid object type", ex.Message);
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("LanguageLayer"));
    }

    [Fact]
    public async Task An_element_text_takes_the_language_layer_translation_or_else_keeps_its_source_text()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The layer row matches snippet reference 70 through ObjectId and has a null basic
        // translation. Snippet reference 71 has no layer row at all.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"LanguageLayer\"")
            ? RecordingConnection.Table(new[] { "LanguageLayerId", "LanguageLayerLookupLanguageText", "LanguageLayerLanguageText", "ObjectId", "ObjectType", "LanguageLayerBasicId", "LanguageLayerBasicTranslation", "TranslationHtmlId", "CustomTranslationId" },
                new object[] { 5, "Gem (lookup)", "Save", 70, 23, 50, null, 1, null })
            : c.CommandText.Contains("FROM \"TranslationHtml\"")
            ? RecordingConnection.Table(new[] { "Id", "ApplicationElementId", "TranslationHtmlReferenceId", "SourceText" }, new object[] { 1, 9, 70, "Save" }, new object[] { 2, 9, 71, "Cancel" })
            : null;

        // Snippets come back in the order of the TranslationHtml rows, so index 0 is reference 70
        // and index 1 is reference 71.
        var texts = await host.SendAsync<List<TranslationHtmlVisualization>>(new ElementTranslationsRequest { Id = 9, LCID = 1030 }, "GET");

        // no basic translation: the lookup's text is the translated text, the layer's source text the translation
        Assert.Equal(("Gem (lookup)", "Save", 5), (texts[0].TranslatedText, texts[0].Translation, texts[0].LanguageLayerId));
        // no layer row for the second snippet: its source text stands
        Assert.Equal(("Cancel", null), (texts[1].TranslatedText, texts[1].Translation));
    }

    [Fact]
    public async Task A_custom_text_that_drops_a_placeholder_of_its_source_is_refused_unsaved()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // GetMsgTxt supplies the message template. Custom record 8 holds a source text and a
        // stored text that both carry the placeholder ¤T1¤, which the patched text "Job gemt"
        // drops.
        host.Connection.Answer = c => c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "The text must keep {0}" })
            : c.CommandText.Contains("llc.RecId = @Id")
            ? RecordingConnection.Table(new[] { "RecId", "LCID", "LangLayerId", "SourceText", "LangText" }, new object[] { 8, 1030, 5, "Job ¤T1¤ saved", "Job ¤T1¤ gemt" })
            : c.CommandText.Contains("FROM \"LanguageLayerCustom\"")
            ? RecordingConnection.Table(new[] { "RecId", "LCID", "LangLayerId", "LangText" }, new object[] { 8, 1030, 5, "Job ¤T1¤ gemt" })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<CustomTranslation>(
            new CustomTranslationPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "8", ["LanguageText"] = "Job gemt" } }, "PATCH"));

        // The message names the placeholder pattern ¤T#¤, and no UPDATE may be recorded.
        Assert.Contains("¤T#¤", ex.Message);
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }
}
