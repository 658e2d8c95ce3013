/*
 * Runs the plan copy's background step through the job module and records what it sends out. A
 * test service in the host receives the task resource adds and the document duplicates, and puts
 * each request into the static Sent list. A notification sink records the channel names. The test
 * clears Sent before anything runs, builds the host, swaps in the sink, and sends one background
 * request. Its assertions then check the recorded requests and channels against the values in that
 * request.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using TaskResDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job.Plan;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>The plan copy's task resource and briefing step (JobPlanService.CopyPlanList.cs's
/// Post(JobPlanCopyPlanListCreateBackgroundInternalRequest), which 070's JobPlanLogic.Copy sends), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPlanCopyBackgroundTests
{
    /// <summary>
    /// Static so the test can read what the host's own instances of TasksAndDocuments received; the
    /// list outlives each test, which is why the test clears it first.
    /// </summary>
    public static readonly List<object> Sent = new();

    /// <summary>Takes the task module's resource add and the document duplicate the step sends.</summary>
    public class TasksAndDocuments : Service
    {
        /// <summary>
        /// Echoes the request's Id as TaskId so each resource add gets a result carrying the task
        /// it was for.
        /// </summary>
        public TaskResDTO Put(TaskResourceInsertRequest request) { Sent.Add(request); return new TaskResDTO { TaskId = request.Id }; }
        public void Post(DuplicateDocumentRequest request) => Sent.Add(request);
    }

    private sealed class TasksAndDocumentsPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(TasksAndDocuments));
    }

    /// <summary>
    /// One object is both factory and sink, so every sink the code creates writes into the same Got
    /// list.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<string> Got = new();
        /// <summary>
        /// The connector is ignored; returning this shares a single recorder across all sinks
        /// created during the request.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Got.Add(channel);
    }

    [Fact]
    public async Task The_copied_tasks_get_their_resources_without_hours_and_their_briefings()
    {
        Sent.Clear();
        using var host = new ModuleTestHost(new TasksAndDocumentsPlugin(), new JobModule());
        var channels = new Channels();
        // Registered after the host is built so this recorder takes the place of whatever sink
        // factory the module would otherwise use.
        host.Container.Register<INotificationSinkFactory>(channels);

        // Two task resources with hours (501 on resource 30 for 6, 502 on resource 31 for 2) and
        // one briefing pair from document 401 to task 501; CopyResourceHours is false, so the adds
        // are expected to carry no hours.
        Assert.True(await host.SendAsync<bool>(new JobPlanCopyPlanListCreateBackgroundInternalRequest
        {
            TaskReses = new List<TaskResDTO> { new() { TaskId = 501, ResId = 30, Hours = 6m }, new() { TaskId = 502, ResId = 31, Hours = 2m } },
            ToPlan = new JobPlan { Id = 42, JobId = 12 },
            ToJob = new Job { Id = 12 },
            CopyTaskResource = true,
            CopyResourceHours = false,
            DuplicateDocumentRequestList = new List<KeyValuePair<int, int>> { new(401, 501) },
        }, "POST"));

        var adds = Sent.OfType<TaskResourceInsertRequest>().ToList();
        // The adds must come in the order of TaskReses, pairing each task id with its resource id.
        Assert.Equal(new[] { (501, 30), (502, 31) }, adds.Select(a => (a.Id, a.ResourceId.Value)));
        Assert.All(adds, a => Assert.Null(a.Hours));
        var briefing = Assert.Single(Sent.OfType<DuplicateDocumentRequest>());
        // The pair's key becomes the source RefId and its value the destination task; the
        // reference type must be the task briefing one.
        Assert.Equal((401, 501, RichTextStorageReferenceTypes.TaskBriefing), (briefing.RefId, briefing.DestinationRefId, briefing.DestinationRefType));
        Assert.Equal(new[] { "JobPlanTasksUpdated" }, channels.Got);   // the plan was not activated by the copy
    }
}
