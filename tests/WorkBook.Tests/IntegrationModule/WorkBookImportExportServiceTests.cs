/*
 * Checks two refusals of the integration module's import/export service on a recording connection
 * with no answers set: exporting custom translations for a language that has none, and fetching a
 * settings package when the licence values cannot be read.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.IntegrationModule;

/// <summary>066's import/export of custom translations and settings, run through WorkBookImportExportService as IntegrationModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class WorkBookImportExportServiceTests
{
    [Fact]
    public async Task A_language_with_no_custom_translations_has_nothing_to_export()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.WorkBook.Module.IntegrationModule());

        // The test relies on the translation read for LCID 1030 finding no rows.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new ExporzentaTecCustomTranslationRequest { LCID = 1030 }));

        Assert.Equal(MessageEnum.NoExtraTranslationsToExport, ex.MessageEnum);
        // The read of LanguageLayerCustom must select LangText and be filtered by the LCID 1030.
        var read = host.Connection.Commands.First(c => c.CommandText.Contains("\"LanguageLayerCustom\""));
        Assert.Contains("\"LangText\"", read.CommandText);
        Assert.Contains(1030, read.Values.Values);
    }

    [Fact]
    public async Task A_settings_package_is_not_fetched_without_the_licence_values_that_sign_in_to_the_storage_server()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.WorkBook.Module.IntegrationModule());

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new ImporzentaTecSettingsRequest { Key = "3f2504e0-4f89-11d3-9a0c-0305e82c3301-abc" }));

        Assert.Equal(MessageEnum.ImportExportRetrieveLicenseInformationError, ex.MessageEnum);
        // A command carrying the value SubscriptionKey must have been sent before the refusal.
        Assert.Contains(host.Connection.Commands, c => c.Values.Values.Contains("SubscriptionKey"));
    }
}
