/*
 * Checks custom code values. An optional integer code sent a value that does not parse is stored
 * as its type's default. A patch that moves a code off a job the user cannot see is refused. For
 * the second test, a plugin adds JobAccessQuery, so the job access query the service asks for
 * excludes job 5.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's custom code values (CoreService.CustomCodeEdits), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CustomCodeValueTests
{
    [Fact]
    public async Task A_value_that_does_not_parse_for_an_optional_integer_code_is_stored_as_the_type_default()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());   // where SendToChannel's notifications go
        // Type 9 is an integer type with default "0" and no required value. Company and reference
        // queries find a row, inserts return 21, and the read-back of 21 returns the stored "0".
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CustomCodeType\"") ? RecordingConnection.Table(new[] { "Id", "ValueType", "DefaultValue", "ValueRequired" }, new object[] { 9, 5, "0", false })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"CustomCodeReference\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.StartsWith("INSERT INTO") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 21 })
            : c.CommandText.Contains("FROM \"CustomCode\"") && c.Values.Values.Contains(21) ? RecordingConnection.Table(new[] { "Id", "CodeId", "Value" }, new object[] { 21, 9, "0" })
            : null;

        // "abc" cannot parse as an integer, and because ValueRequired is false, the type default
        // replaces it instead of the request failing.
        var code = await host.SendAsync<CustomCode>(new CustomCodeInsertRequest { ReferenceType = 3, ReferenceId = 1, CodeId = 9, Value = "abc" }, "PUT");

        Assert.Equal(21, code.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO"));
        Assert.Equal("0", insert.Values["Value"]);
        Assert.Equal(9, insert.Values["CodeId"]);
    }

    /// <summary>The job access query the service resolves: every job but job 5.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// The Id != 5 filter shows up in the SQL as &lt;&gt;, which the canned answers use to
        /// recognise the access-filtered job query.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>().Where(x => x.Id != 5);
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        /// <summary>
        /// Registers the service with the app host, so the request for the job SqlExpression
        /// resolves to JobAccessQuery.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task A_code_of_a_job_the_user_cannot_see_is_not_moved_to_a_reference_the_user_can_see()
    {
        using var host = new ModuleTestHost(new CoreModule(), new JobAccessQueryPlugin());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Code 30 sits on reference type 2, id 5. Company queries and job queries without <> find
        // a row, but the access-filtered job query finds none, so job 5 counts as invisible.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CustomCodeType\"") ? RecordingConnection.Table(new[] { "Id", "ValueType", "ValueRequired" }, new object[] { 9, 0, false })
            : c.CommandText.Contains("FROM \"CustomCode\"") ? RecordingConnection.Table(new[] { "Id", "ReferenceType", "ReferenceId", "CodeId", "Value" }, new object[] { 30, 2, 5, 9, "x" })
            : c.CommandText.Contains("FROM \"Comp\"") || (c.CommandText.Contains("FROM \"Job\"") && !c.CommandText.Contains("<>")) ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The patch moves code 30 to reference type 3, id 1, yet the refusal still comes from the
        // job the code currently sits on.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(
            new CustomCodeRequest { Id = 30, Patch = new Dictionary<string, string> { ["Id"] = "30", ["ReferenceType"] = "3", ["ReferenceId"] = "1" } }, "PATCH"));

        Assert.Contains("No access to the job", refused.Message);
        // The refusal must come before any UPDATE is issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    /// <summary>
    /// Discarding notification sink for the value writes.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
