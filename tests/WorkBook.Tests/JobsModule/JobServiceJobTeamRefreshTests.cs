/*
 * Refreshes job teams from a team setup and adds one employee to all job teams, checking the reads
 * and JobTeam inserts that result. Resources answers resource service reads in process, and
 * Channels discards notifications. Host answers SQL by text so that team 4 holds resource 30, who
 * has access to customer 3, works in company 3, is an active employee and sees job 12. The
 * conditional chain takes the first matching text, so the access, company and count branches come
 * before the broad Job read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job team refresh from the team setup and its employee add (JtalteVo.5), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobTeamRefreshTests
{
    public class Resources : Service
    {
        /// <summary>
        /// Returns an unfiltered Resource expression, no duplicate-name ids, and each asked id as a
        /// type 2 resource with account type 3.
        /// </summary>
        public SqlExpression<Resource> Get(ResourceSQLExpressionRequest request) => Db.From<Resource>();
        public List<int> Get(ResourceCheckIdsForDuplicateNamesInternalRequest request) => new();
        public List<Resource> Get(ResourceRequestInternal request) => request.Requests.Select(x => new Resource { Id = x.Id, TypeId = 2, UserAccountType = 3 }).ToList();
    }

    private sealed class ResourcesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Resources));
    }

    /// <summary>
    /// One instance is both factory and sink; notifications reach IngestNotification and are
    /// dropped.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new ResourcesPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SysTeamData\"") ? RecordingConnection.Table(new[] { "RessID" }, new object[] { 30 })
            // The member may see the job's customer (3).
            : c.CommandText.Contains("FROM \"resaccess\"") ? RecordingConnection.Table(new[] { "ResId", "CustId" }, new object[] { 30, 3 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId", "EmpId" }, new object[] { 3, 30 })
            : c.CommandText.Contains("COUNT(") ? RecordingConnection.Table(new[] { "Count" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "RessID" }, new object[] { 12, 3 })
            // The member is an active employee.
            : c.CommandText.Contains("FROM \"Ress\"") || c.CommandText.Contains("FROM \"Resource\"") ? RecordingConnection.Table(new[] { "RessID", "RessTypeID", "RessAktiv" }, new object[] { 30, 2, true })
            : null;
        return host;
    }

    [Fact]
    public async Task The_teams_members_join_the_teams_of_their_jobs()
    {
        using var host = Host();

        // The refresh of team 4 must return true and read the team's members from SysTeamData with
        // 4 bound.
        Assert.True(await host.SendAsync<bool>(new JobTeamRefreshRequest { TeamId = 4 }));

        Assert.Contains(4, host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"SysTeamData\"")).Values.Values);
        // The member's own jobs are read (its access), and it joins job 12's team.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"resaccess\".\"ResId\" = @1") && c.Values.Values.Contains(30));
        // Single makes sure the refresh adds resource 30 to job 12's team exactly once.
        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT INTO \"JobTeam\""));
        Assert.Contains(12, insert.Values.Values);
        Assert.Contains(30, insert.Values.Values);
    }

    [Fact]
    public async Task Only_the_asked_client_types_and_billable_jobs_are_taken()
    {
        using var host = Host();

        // The first call asks for client type 7 and billable jobs only. The second asks for both
        // billable and non-billable jobs with no client type.
        await host.SendAsync<bool>(new AddEmployeeToAllJobTeamsRequest { EmployeeId = 30, ClientTypes = new() { 7 }, Billable = true });
        await host.SendAsync<bool>(new AddEmployeeToAllJobTeamsRequest { EmployeeId = 30, Billable = true, NonBillable = true });

        // The employee's job reads (not the team add's own checks of the chosen jobs).
        var reads = host.Connection.Commands.Where(c => c.CommandText.Contains("INNER JOIN \"resaccess\"") && c.Values.Values.Contains(30)
                                                        && !c.CommandText.Contains("ON \"Job\".\"JobID\" = Ids")).ToList();
        // One employee job read per call is kept, in call order, so reads[0] belongs to the client
        // type 7 request.
        Assert.Equal(2, reads.Count);
        Assert.Contains(7, reads[0].Values.Values);
        // Only the billable-only read filters on DebitFlg. Asking for both billable and
        // non-billable jobs leaves that column out of the read.
        Assert.Contains("\"DebitFlg\"", reads[0].CommandText);
        Assert.DoesNotContain("\"DebitFlg\"", reads[1].CommandText);
    }
}
