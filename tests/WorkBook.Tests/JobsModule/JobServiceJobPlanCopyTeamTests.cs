/*
 * Adds a copied plan's resources to the target job's team by sending an array of job and resource
 * pairs in process, the way the plan copy does. Resources answers the resource reads the team add
 * makes: an unfiltered Resource expression, no duplicate names, and each asked id as type 2 with
 * account type 3. The connection answers access, company, count, job and resource reads, so that
 * resource 30 passes as an active employee who may see customer 3 of job 12.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's team add of a copied plan's resources (JobService.TeamAdd's Put(JobPlanCopyJobTeamAddRequest[]), which 070's
/// JobPlanLogic sends in process), through JobModule on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobPlanCopyTeamTests
{
    public class Resources : Service
    {
        public SqlExpression<Resource> Get(ResourceSQLExpressionRequest request) => Db.From<Resource>();
        public List<int> Get(ResourceCheckIdsForDuplicateNamesInternalRequest request) => new();
        public List<Resource> Get(ResourceRequestInternal request) => request.Requests.Select(x => new Resource { Id = x.Id, TypeId = 2, UserAccountType = 3 }).ToList();
    }

    private sealed class ResourcesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Resources));
    }


    [Fact]
    public async Task The_copied_plans_resources_join_the_target_jobs_team_once()
    {
        using var host = new ModuleTestHost(new ResourcesPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // NoNotifications is registered so that notifications raised by the team add have a sink.
        host.Container.Register<INotificationSinkFactory>(new NoNotifications());
        // A command can contain several of these texts, and the conditional chain takes the first
        // one that matches. The access, company and count branches therefore sit before the
        // broader Job and resource branches.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"resaccess\"") ? RecordingConnection.Table(new[] { "ResId", "CustId" }, new object[] { 30, 3 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId", "EmpId" }, new object[] { 3, 30 })
            : c.CommandText.Contains("COUNT(") ? RecordingConnection.Table(new[] { "Count" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "RessID" }, new object[] { 12, 3 })
            : c.CommandText.Contains("FROM \"Ress\"") || c.CommandText.Contains("FROM \"Resource\"") ? RecordingConnection.Table(new[] { "RessID", "RessTypeID", "RessAktiv" }, new object[] { 30, 2, true })
            : null;

        // JobPlanLogic's plan copy sends the pairs in process; the same pair twice joins once.
        var pairs = new[]
        {
            new JobPlanCopyJobTeamAddRequest { JobId = 12, ResourceId = 30 },
            new JobPlanCopyJobTeamAddRequest { JobId = 12, ResourceId = 30 },
        };
        // Two identical pairs for job 12 and resource 30 are sent. Single then demands exactly one
        // JobTeam INSERT binding both ids.
        await host.SendAsync<object>(pairs, "PUT", inProcess: true);

        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT INTO \"JobTeam\""));
        Assert.Contains(12, insert.Values.Values);
        Assert.Contains(30, insert.Values.Values);
    }
}
