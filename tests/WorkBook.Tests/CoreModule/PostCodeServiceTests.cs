/*
 * Checks the post code search end to end. A CoreModule test host answers every SQL command with
 * one scripted row, and the request goes through the host as a GET. The test then inspects both
 * the mapped result and the single recorded command with its bound parameter values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleServices;

/// <summary>061's post code search, run through the service as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PostCodeServiceTests
{
    [Fact]
    public async Task Post_codes_of_a_country_are_searched_by_code_or_id_with_the_search_text_as_a_parameter()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Connection.Answer = _ => RecordingConnection.Table(new[] { "PostCodeId", "PostalCode", "CountryCode" }, new object[] { 4, "8000", "DK" });

        // Country 45 and the search text are both expected to show up among the one command's
        // parameter values.
        var found = await host.SendAsync<List<PostCode>>(new PostCodesRequest { CountryId = 45, PostCodeSearch = "80" }, "GET");

        Assert.Equal("8000", Assert.Single(found).PostalCode);
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("JOIN", command.CommandText);
        Assert.Contains(45, command.Values.Values);
        // The search text is bound as a parameter value wrapped in percent signs, so "80" arrives
        // as "%80%".
        Assert.Contains("%80%", command.Values.Values);
    }
}
