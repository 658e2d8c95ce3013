/*
 * Reads raw time entries for a job through a host that also registers a small Resources service.
 * That service answers the resource SQL-expression request with a plain From<Resource> expression,
 * which the raw list builds on. The recording connection returns resources 1 and 7 and one entry,
 * and the test checks the WHERE clause, the bound values and the join that limits the entries to
 * the employees the caller may see.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's raw time entry list (TimeEntryService.16's Get(RawTimeEntriesRequest) over 026's RawTimeEntriesLogic and
/// 023's RawTimeEntriesDbContext), as PersonalExpenseModule registers it, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryRawListTests
{
    /// <summary>
    /// Returns an unfiltered Resource expression, and the raw list adds its own filters to it.
    /// </summary>
    public class Resources : Service
    {
        public SqlExpression<Resource> Get(ResourceSQLExpressionRequest request) => Db.From<Resource>();
    }

    private sealed class ResourcesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Resources));
    }

    [Fact]
    public async Task The_callers_own_entries_of_the_job_are_read_within_the_employees_the_caller_may_see()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new ResourcesPlugin());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            // Cost and sale are shown in the time entry lists (setting 0).
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessID" }, new object[] { 1 }, new object[] { 7 })
            : c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "Id", "JobId", "ResourceId" }, new object[] { 40, 3, 1 })
            : null;

        var entries = await host.SendAsync<List<TimeRegDTO>>(new RawTimeEntriesRequest { JobId = 3 }, "GET");

        Assert.Equal(40, Assert.Single(entries).Id);
        var resources = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"Ress\""));
        Assert.Contains(2, resources.Values.Values);   // employees only
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"TimeReg\""));
        // The job filter and the employee filter are combined with AND, and the job is bound
        // first.
        Assert.Contains("WHERE (\"JobId\" = @0) AND (\"EmpId\" = @1)", read.CommandText);
        Assert.Equal(new object[] { 3, 1 }, new[] { read.Values["0"], read.Values["1"] });   // the job; the caller, no resource being asked
        Assert.Contains("ON \"TimeReg\".\"EmpId\" = Ids", read.CommandText);                 // within the employees the caller may see
        // Resource 7 from the resource read is among the values bound for the join.
        Assert.Contains(7, read.Values.Values);
    }
}
