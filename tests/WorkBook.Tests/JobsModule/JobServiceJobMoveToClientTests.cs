/*
 * Moves a job to another client through the module host. The file's own services answer the
 * customer reads the move makes, and a sink swallows notifications. Host registers Answers before
 * JobModule, makes the session an employee, and answers SQL by text: a GetMsgTxt message template,
 * one found row for the project and price list checks, and job 12 owned by customer 5 in company
 * 1. Tests then look for, or rule out, an UPDATE of Job among the recorded commands.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job move to another client (Post(JobMoveJobToClientRequest), JobService.MoveToClient), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobMoveToClientTests
{
    /// <summary>
    /// Answers customer reads in process, naming each customer "C" plus its id and returning no
    /// debtor rows, so these reads never reach the connection.
    /// </summary>
    public class Answers : Service
    {
        public Customer Get(CustomerRequest request) => new() { Id = request.Id, Name = "C" + request.Id };
        public List<Customer> Get(CustomerRequest[] requests) => requests.Select(x => new Customer { Id = x.Id, Name = "C" + x.Id }).ToList();
        public List<CustomerDebtorVisualization> Get(CustomerDebtorsVisualizationRequest request) => new();
    }

    private sealed class AnswersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Answers));
    }

    /// <summary>
    /// Serves as both factory and sink: every connector gets this same instance, and
    /// IngestNotification discards whatever it is given.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Moved from ¤T1¤ to ¤T2¤" })
            : c.CommandText.Contains("FROM \"RessProjekter\"") || c.CommandText.Contains("FROM \"Pricelist\"") ? RecordingConnection.Table(new[] { "Found" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CustomerId", "CompId", "StatusId" }, new object[] { 12, 5, 1, 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_job_takes_the_new_project_and_price_list()
    {
        using var host = Host();

        // Moves job 12 from customer 5 to customer 6 with project 40 and price list 3. The first
        // Job UPDATE must bind both 40 and 3.
        await host.SendAsync<Job>(new JobMoveJobToClientRequest { JobId = 12, ClientId = 6, ProjectId = 40, PriceListId = 3 });

        var update = host.Connection.Commands.First(c => c.CommandText.StartsWith("UPDATE \"Job\""));
        Assert.Contains(40, update.Values.Values);
        Assert.Contains(3, update.Values.Values);
    }

    [Fact]
    public async Task A_move_to_the_same_client_or_to_another_clients_project_is_refused()
    {
        // The job already belongs to customer 5, so a move to client 5 must throw before any
        // UPDATE.
        using (var host = Host())
        {
            await Assert.ThrowsAnyAsync<System.Exception>(() =>
                host.SendAsync<Job>(new JobMoveJobToClientRequest { JobId = 12, ClientId = 5, ProjectId = 40, PriceListId = 3 }));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        }

        using (var host = Host())
        {
            // This answer drops the project and price list rows, so the project check finds
            // nothing. The test asserts that the RessProjekter read happened and that the move
            // stopped there without an UPDATE.
            host.Connection.Answer = c => c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CustomerId" }, new object[] { 12, 5 }) : null;
            await Assert.ThrowsAnyAsync<System.Exception>(() =>
                host.SendAsync<Job>(new JobMoveJobToClientRequest { JobId = 12, ClientId = 6, ProjectId = 40, PriceListId = 3 }));
            Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"RessProjekter\""));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        }
    }
}
