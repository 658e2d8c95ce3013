/*
 * The internal duplicate of a price quote goes through JobModule. The Answer lambda plays the copy
 * procedure by writing the new quote id into its ToPriceId output. The test checks that the
 * procedure got the quote's own job as NewJobId, along with the title and cancel flag, and that
 * the new quote 9 was read back and answered.
 */
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's internal price quote duplicate (JobPriceService.17, PUT JobPriceDuplicateInternalRequest, sent by the quote revision), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceDuplicateInternalTests
{
    /// <summary>
    /// Sets the ToPriceId parameter, matched with any leading '@' trimmed, to the new id. Single
    /// throws if that parameter is missing or appears twice. Returning null gives the procedure no
    /// result rows.
    /// </summary>
    private static DataTable Copy(RecordingCommand c, int newPriceId)
    {
        c.Parameters.Cast<DbParameter>().Single(p => p.ParameterName.TrimStart('@') == "ToPriceId").Value = newPriceId;
        return null;
    }

    [Fact]
    public async Task A_quote_copied_without_a_target_job_goes_onto_its_own_job_and_the_copy_is_answered()
    {
        using var host = new ModuleTestHost(new JobModule());
        // Every JobPrice read gives job 5 and quote 9, both for the source read and for the
        // read-back of the copy.
        host.Connection.Answer = c =>
            c.CommandText == "JobPriceCopy" ? Copy(c, 9)
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "JobId", "PriceId" }, new object[] { 5, 9 })
            : null;

        // No target job is given.
        var copy = await host.SendAsync<JobPrice>(new JobPriceDuplicateInternalRequest { Id = 3, Title = "Rev", CancelOriginal = true, IsPriceQuoteRevision = true }, "PUT");

        Assert.Equal(9, copy.Id);
        var proc = host.Connection.Commands.Single(c => c.CommandText == "JobPriceCopy");
        // NewJobId must be 5, the job the source quote read returned.
        Assert.Equal((5, "Rev", true), ((int)proc.Values["NewJobId"], (string)proc.Values["Title"], (bool)proc.Values["CancelOriginal"]));
        // A JobPrice read bound with 9 shows that the new quote was read back.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"JobPrice\"") && c.Values.Values.Contains(9));
    }
}
