/*
 * Runs the main search as POST through a CoreModule host plus AccessQueriesPlugin. The plugin
 * makes the job and resource access expressions the search requests select every Job and Resource
 * row. The open-jobs test answers every command with jobs 5 and 6 and expects three commands. The
 * second must narrow status with "JobStatusID" < and bind 4, and the third must bind 5. The
 * resource test gives the LIKE query no rows and expects an empty result after that single
 * command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleServices;

/// <summary>061's main search (SearchService.cs with the job search of SearchService.JobIds), run through the service as
/// CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MainSearchTests
{
    /// <summary>The job and resource access queries the searches resolve last (those modules are not joined here): every job, every resource.</summary>
    public class AccessQueries : Service
    {
        /// <summary>
        /// An unfiltered expression, so access adds no condition to the job search.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
        public SqlExpression<Resource> Get(ResourceSQLExpressionRequest request) => Db.From<Resource>();
    }

    private sealed class AccessQueriesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(AccessQueries));
    }

    [Fact]
    public async Task A_job_search_for_open_jobs_narrows_the_jobs_of_the_period_to_those_below_the_closed_status()
    {
        using var host = new ModuleTestHost(new CoreModule(), new AccessQueriesPlugin());
        // Every command gets the same two job ids, so the result is 5 and 6 whichever step answers
        // last.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "JobID" }, new object[] { 5 }, new object[] { 6 });

        var ids = await host.SendAsync<List<int>>(new MainSearchRequest { Id = 2, FromDate = new DateTime(2026, 1, 1), ShowOpen = true, ShowClosed = false }, "POST");

        Assert.Equal(new[] { 5, 6 }, ids);
        // The commands are read in order. Index 1 is the status narrowing and index 2 the step
        // after it.
        Assert.Equal(3, host.Connection.Commands.Count);
        var status = host.Connection.Commands[1];
        Assert.Contains("\"JobStatusID\" <", status.CommandText);
        // ShowOpen without ShowClosed must bind 4 as the exclusive upper status bound.
        Assert.Contains(4, status.Values.Values);
        // The last command must carry 5, one of the ids the earlier commands answered.
        Assert.Contains(5, host.Connection.Commands[2].Values.Values);
    }

    [Fact]
    public async Task A_resource_search_whose_text_matches_no_resource_finds_none()
    {
        using var host = new ModuleTestHost(new CoreModule(), new AccessQueriesPlugin());
        // The LIKE query gets no rows while any other query would answer resource 5. An empty
        // result with one command shows the search stops once the text matches nothing.
        host.Connection.Answer = c => c.CommandText.Contains("LIKE") ? null : RecordingConnection.Table(new[] { "RessId" }, new object[] { 5 });

        var ids = await host.SendAsync<List<int>>(new MainSearchRequest { Id = 3, SearchString = "Nobody" }, "POST");

        Assert.Empty(ids);
        Assert.Single(host.Connection.Commands);
    }
}
