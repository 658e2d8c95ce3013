/*
 * Runs the widget group list with DashboardModule and CoreModule both registered, so the texts
 * come through the navigation translation call. It then checks the language filter of the text
 * query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;
using WorkBook.Shared.ServiceModel.Requests.Dashboards;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DashboardModule;

/// <summary>084's widget group list, which resolves the navigation texts of the widget groups from 061's NavigationService
/// (Any(NavigationTranslationRequest), written), with both modules registered as in the REST service.</summary>
[Collection(ModuleHostCollection.Name)]
public class WidgetGroupTranslationTests
{
    [Fact]
    public async Task The_widget_groups_read_their_texts_of_the_users_language_including_empty_ones()
    {
        using var host = new ModuleTestHost(new WorkBook.Dashboard.Module.DashboardModule(), new WorkBook.Core.Module.CoreModule());
        host.Session.InterfaceLCID = 1030;
        // Group 2 has two texts in the LanguageLayerLookup stub, told apart by TextType 1 and 2.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"WidgetGroup\"") ? RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 2, "Sales" })
            : c.CommandText.Contains("FROM \"LanguageLayerLookup\"") ? RecordingConnection.Table(new[] { "ObjectId", "LangText", "TextType" }, new object[] { 2, "Salg", 1 }, new object[] { 2, "Salg (kort)", 2 })
            : null;

        var groups = await host.SendAsync<List<WidgetGroupVisualization>>(new WidgetGroupsVisualizationRequest(), "GET");

        Assert.Equal(2, Assert.Single(groups).Id);
        var texts = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"LanguageLayerLookup\""));
        // The session's InterfaceLCID of 1030 must be bound to the text query.
        Assert.Contains(1030, texts.Values.Values);
        // No inequality condition on LangText may appear, so empty texts are read as well.
        Assert.DoesNotContain("\"LangText\" <>", texts.CommandText);
    }
}
