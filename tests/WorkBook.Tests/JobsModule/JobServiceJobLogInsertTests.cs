/*
 * Sends job log inserts in process straight to the service controller and checks the INSERT the
 * recording connection logged. Put needs a BasicRequest with the given attributes, verb PUT and
 * the host session in its items, because ExecuteAsync runs the handler with exactly that request.
 * Host answers wbEnum reads with header 290 holding value 5 and header 291 holding value 2, plus a
 * job lookup with one found row. An entry from Log therefore passes only when its job object is 5.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Log;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's in-process job log insert (Put(JobLogInsertInternalRequest[]), JtalteVo.10, moved from JobService.DuplicateAndMove) through
/// JobModule on a recording connection: the job object and update type are checked against wbEnum headers 290 / 291.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobLogInsertTests
{
    private static Task Put(ModuleTestHost host, JobLogInsertInternalRequest[] logs, RequestAttributes attributes)
    {
        var request = new BasicRequest(logs, attributes) { Verb = "PUT" };
        request.Items[Keywords.Session] = host.Session;
        return host.ServiceController.ExecuteAsync(logs, request);
    }

    /// <summary>
    /// Every entry logs job 12 with update type 2, the one value under header 291, and object 40.
    /// Only the job object varies.
    /// </summary>
    private static JobLogInsertInternalRequest[] Log(int jobObject) =>
        [new JobLogInsertInternalRequest { JobId = 12, JobObject = jobObject, UpdateType = 2, ObjectId = 40, Comment = "Added" }];

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumHdrId", "EnumVal" }, new object[] { 290, 5 }, new object[] { 291, 2 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Found" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_log_entry_of_a_listed_job_object_is_inserted()
    {
        using var host = Host();

        await Put(host, Log(5), RequestAttributes.InProcess);

        // Single also proves that one array element produces exactly one JobLog insert, binding
        // the job id 12 and the object id 40.
        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT INTO \"JobLog\""));
        Assert.Contains(12, insert.Values.Values);
        Assert.Contains(40, insert.Values.Values);
    }

    [Fact]
    public async Task A_job_object_not_under_header_290_is_refused()
    {
        using var host = Host();

        // Job object 9 is not among header 290's rows, so the service throws with a message naming
        // enum 290 and no INSERT reaches the connection.
        var error = await Assert.ThrowsAsync<WorkBookServerException>(() => Put(host, Log(9), RequestAttributes.InProcess));

        Assert.Contains("enum 290", error.Message);
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }
}
