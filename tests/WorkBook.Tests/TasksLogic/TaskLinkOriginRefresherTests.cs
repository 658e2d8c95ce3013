/*
 * Tests the SQL that the task link logic sends on a RecordingConnection. TaskLinkOriginRefresher
 * reads the link chain and writes the new origin through a table-valued parameter, and
 * TaskLinkDeleteRepository reads delete info and then deletes links. The Connector gives the same
 * connection for every role and runs transactions and deferred actions at once, so every command
 * lands in one recording.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;
using WorkBook.Tasks.Logic.TaskLinkDeleteRequest;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksLogic;

public class TaskLinkOriginRefresherTests
{
    private sealed class Connector(IDbConnection db) : IDbConnector
    {
        public IDbConnection Db => db;
        public IDbConnection SecondaryDb => db;
        public IDbConnection PrimaryDb => db;
        public bool IsInTransaction => false;
        /// <summary>
        /// Runs the action directly with no transaction, and the next method runs its action
        /// immediately rather than after a commit.
        /// </summary>
        public Task<TResult> CreateTransactionAsync<TResult>(Func<Task<TResult>> action) => action();
        public void ExecuteNowOrAfterTransactionCommits(Action action) => action();
        public void Dispose() { }
    }

    [Fact]
    public async Task Every_link_down_the_chain_from_the_source_gets_the_new_origin()
    {
        var db = new RecordingConnection();
        // The chain query returns three links, from source to target: 1→2, 2→3 and 5→6.
        db.Answer = c => c.CommandText.Contains("TaskLinkCTE")
            ? RecordingConnection.Table(new[] { "Id", "TargetTaskId", "SourceTaskId" },
                new object[] { "1_2", 2, 1 }, new object[] { "2_3", 3, 2 }, new object[] { "5_6", 6, 5 })
            : null;

        // Refreshing from task 1 with origin 7 should reach 2 and then 3, but not the unrelated
        // 5→6 link.
        await new TaskLinkOriginRefresher(new Connector(db)).RefreshTaskLinkOriginAsync(1, 7);

        var update = db.Commands.Single(c => c.CommandText.Contains("UPDATE"));
        // The update carries its rows as one DataTable parameter, whose Text2 column holds the
        // link id and whose Id1 column holds the new origin.
        var rows = ((DataTable)update.Values["tempNewOriginById"]).Rows.Cast<DataRow>().ToList();
        Assert.Equal(new[] { "1_2", "2_3" }, rows.Select(r => (string)r["Text2"]));
        Assert.All(rows, r => Assert.Equal(7, (int)r["Id1"]));
    }

    [Fact]
    public async Task No_update_is_sent_when_the_source_has_no_links()
    {
        var db = new RecordingConnection();

        // With no Answer set, the chain query returns an empty table, so that single query is the
        // only command.
        await new TaskLinkOriginRefresher(new Connector(db)).RefreshTaskLinkOriginAsync(1, 7);

        Assert.DoesNotContain(db.Sql, s => s.Contains("UPDATE"));
        Assert.Single(db.Commands);
    }

    [Fact]
    public async Task A_deleted_link_reports_its_target_source_and_origin_and_the_delete_outputs_the_rows()
    {
        var db = new RecordingConnection();
        db.Answer = c => c.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "Id", "Target", "Source", "Origin" }, new object[] { "4_9", 9, 4, 2 })
            : null;
        // The delete runs in OrmLite's transaction, which wants OrmLite's own connection around the recording one.
        var orm = new OrmLiteConnectionFactory("Data Source=recording", SqlServer2016Dialect.Provider, false)
            { AutoDisposeConnection = false, ConnectionFilter = _ => db }.OpenDbConnection();
        // The repository gets the OrmLite-wrapped connection, while every command still reaches
        // db.
        var repository = new TaskLinkDeleteRepository(new Connector(orm));

        var info = (await repository.GetTaskLinkDeleteInfoAsync(new[] { "4_9" })).Single();
        await repository.DeleteTaskLinkListAsync(new[] { "4_9" });

        // The SELECT's Target, Source and Origin columns come back as TargetTaskId, SourceTaskId
        // and OriginTaskId.
        Assert.Equal(("4_9", 9, 4, (int?)2), (info.Id, info.TargetTaskId, info.SourceTaskId, info.OriginTaskId));
        Assert.Contains(db.Sql, s => s.Contains("DELETE") && s.Contains("OUTPUT DELETED.*"));
    }
}
