/*
 * Checks that moving a phase to another quote needs edit rights on both its current quote and the
 * target quote. It also checks that deleting a phase that no longer exists succeeds after a single
 * read. CanEditAnswer, registered ahead of JobModule, records every price id asked about and
 * refuses price 9.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job price quote phase service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceQuotePhasesServiceTests
{
    /// <summary>Answers CanEditJobPriceRequest (registered ahead of JobModule): keeps the prices asked about; price 9 may not be edited.</summary>
    public class CanEditAnswer : Service
    {
        /// <summary>
        /// Static, so the test can read the ids after the request; it is cleared at the start of
        /// the test that reads it.
        /// </summary>
        public static readonly List<int> Asked = new();
        public void Get(CanEditJobPriceRequest request)
        {
            Asked.Add(request.Id);
            // Throwing here is how the edit check refuses price 9.
            if (request.Id == 9) throw new System.UnauthorizedAccessException();
        }
    }

    private sealed class CanEditPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(CanEditAnswer));
    }

    [Fact]
    public async Task Moving_a_phase_to_another_quote_needs_edit_rights_on_that_quote()
    {
        using var host = new ModuleTestHost(new CanEditPlugin(), new JobModule());
        // Only the lookup of phase 4 by id gets a row, placing it on quote 7 as phase number 2.
        // Queries by phase number get null.
        CanEditAnswer.Asked.Clear();
        // Phase 4 stands on quote 7, which the user may edit; the patch moves it to quote 9.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobPricePhase\"") && !c.CommandText.Contains("\"PhaseNum\" =")
            ? RecordingConnection.Table(new[] { "RecId", "PriceId", "PhaseNum" }, new object[] { 4, 7, 2 })
            : null;

        // The patch moves phase 4 from quote 7 to quote 9.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<JobPricePhase>(new JobPriceQuotePhasePatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "4" }, { "PriceId", "9" } }
        }, "PATCH"));

        // Quote 7 is checked first, then quote 9, and the refusal on 9 stops the move before any
        // UPDATE.
        Assert.Equal(new[] { 7, 9 }, CanEditAnswer.Asked);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task Deleting_a_price_phase_that_is_already_gone_succeeds_and_writes_nothing()
    {
        using var host = new ModuleTestHost(new JobModule());

        // Phase 12 is not found, yet the delete still answers true.
        Assert.True(await host.SendAsync<bool>(new JobPriceQuotePhaseDeleteRequest { Id = 12 }, "DELETE"));

        // The only command is the SELECT for phase 12; nothing is deleted.
        var read = Assert.Single(host.Connection.Commands);
        Assert.StartsWith("SELECT", read.CommandText);
        Assert.Contains(12, read.Values.Values);
    }
}
