/*
 * Tests that duplicating job 12 into the number sequence 100 to 102 is refused with the sequence
 * message when the user has no lock on those numbers, using an employee session and a job read
 * that returns company 1 and project 5.
 */
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;
using MessageEnum = WorkBook.Shared.Constants.MessageEnum;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job duplicate (PUT /job/duplicate), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobDuplicateTests
{
    [Fact]
    public async Task A_sequence_of_numbers_the_user_has_not_locked_is_refused_before_anything_is_copied()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Job\"")
            ? RecordingConnection.Table(new[] { "JobID", "CompId", "ProjektID" }, new object[] { 12, 1, 5 })
            : null;

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<Job>(
            new JobDuplicateRequest { OriginalJobId = 12, CreateJobNumSequence = true, SequenceStart = 100, SequenceEnd = 102 }, "PUT"));

        Assert.Equal(MessageEnum.Job_CreateJobNumSequenceMessage, refused.MessageEnum);
        // Exactly one read of the jobnew table, with 100 and 102 among its parameters, decides the
        // refusal; here it returns no rows.
        var locked = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"jobnew\""));
        Assert.Contains(100, locked.Values.Values);
        Assert.Contains(102, locked.Values.Values);
        // Every recorded command is a SELECT, so nothing is written before the refusal.
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }
}
