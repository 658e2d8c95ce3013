/*
 * The public copy of a price quote goes through JobModule. The Answer lambda sets the JobPriceCopy
 * procedure's ToPriceId output to 9 and answers JobPrice reads with quote 9 on job 14. The test
 * checks that the copy comes back as quote 9 and that the procedure got the source id, the target
 * job and the mark flag.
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

/// <summary>074's public price quote copy (JobPriceService.17, PUT /job/price/{Id}/copy), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceDuplicateTests
{
    [Fact]
    public async Task A_quote_is_copied_onto_the_target_job_through_the_copy_procedure()
    {
        using var host = new ModuleTestHost(new JobModule());
        // The procedure command only has its output set. Its text does not contain the JobPrice
        // FROM, so it falls through to null.
        host.Connection.Answer = c =>
        {
            if (c.CommandText == "JobPriceCopy")
                c.Parameters.Cast<DbParameter>().Single(p => p.ParameterName.TrimStart('@') == "ToPriceId").Value = 9;
            return c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "JobId", "PriceId" }, new object[] { 14, 9 }) : null;
        };

        // Copies quote 3 onto job 14, with CopyMark set.
        var copy = await host.SendAsync<JobPrice>(new JobPriceDuplicateRequest { Id = 3, NewJobId = 14, CopyMark = true }, "PUT");

        Assert.Equal(9, copy.Id);
        var proc = host.Connection.Commands.Single(c => c.CommandText == "JobPriceCopy");
        // The procedure must receive the source id 3, the target job 14 and CopyMark true.
        Assert.Equal((3, 14, true), ((int)proc.Values["Id"], (int)proc.Values["NewJobId"], (bool)proc.Values["CopyMark"]));
    }
}
