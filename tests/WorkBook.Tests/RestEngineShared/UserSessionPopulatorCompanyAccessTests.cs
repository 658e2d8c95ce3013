/*
 * Runs the session populator's impersonated sign-in for employee 5 against a recording connection,
 * then reads back the company access it built. The connection's Answer callback picks a canned
 * table from the SQL text. The employee-company query gets two rows: company 10 with finance and
 * employee-setup rights, and company 11 without them. Any COUNT query gets 1, and every other
 * command gets the single wide row from MultiRow. The test then checks the session company, the
 * access map for a requested id list and the administration right level.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Authentication.DTO;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.RestEngineShared;

/// <summary>079's UserSessionPopulator: the sign-in fills the session's company access from the employee-company rows.</summary>
[Collection(ModuleHostCollection.Name)]
public class UserSessionPopulatorCompanyAccessTests
{
    [Fact]
    public async Task Sign_in_fills_the_access_of_each_company_and_the_administration_right_of_the_session_company()
    {
        using var host = new ModuleTestHost();
        var connector = new Connector(host);
        // The branches are tried in order, so a COUNT query over EmpComp would still get the two
        // employee-company rows, not the count table.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId", "EmpId", "AllowFinance", "AllowEmployeeSetup" },
                new object[] { 10, 5, true, true }, new object[] { 11, 5, false, false })
            : c.CommandText.Contains("COUNT") ? RecordingConnection.Table(new[] { "n" }, new object[] { 1 })
            : MultiRow();
        // The stub environment and the default settings and options are all the populator gets
        // besides the connector.
        var populator = new UserSessionPopulator(connector, new Environment(), new EnvironmentSettings(), new UserSessionPopulatorOptions());
        var session = new WorkBookUserSession();

        // The login resource names employee 5, so the employee-company rows answered for EmpId 5
        // are the ones the populator loads.
        await populator.PopulateImpersonatedSession(session, new ResourceImpersonationInfo(
            new UserLoginResource { ResourceId = 5, UserLogin = "u", ApplicationAccessRoleId = 1, ResourceType = ResourceType.Employee }, null));

        // Company 10 is the Company Id value that MultiRow puts in the sign-in row.
        Assert.Equal(10, session.CompanyId);
        // Company 12 has no employee-company row, yet the map still holds a key for it, so every
        // requested id gets an entry.
        var access = await session.GetCompaniesAccess(new() { 10, 11, 12 });
        Assert.Equal(new[] { 10, 11, 12 }, access.Keys.OrderBy(x => x));
        // Assert.Single also fails if company 10 appears twice in CompaniesAccess.
        Assert.True(Assert.Single(session.CompaniesAccess, x => x.CompanyId == 10).AllowFinance);
        Assert.Equal(1, session.AccessRightsForCompany.GetAccessRight(CompanyEmployeeAccess.Administration).AccessLevel);
    }

    /// <summary>The login resource / employee / company row of the sign-in (columns in model order): an employee of company 10.</summary>
    private static System.Data.DataTable MultiRow()
    {
        // The list pairs each type with its field names in model-definition order, so the three
        // types' fields sit one after another in a single row.
        var fields = new[] { typeof(LoginResourceDTO), typeof(Employee), typeof(Company) }.SelectMany(t => t.GetModelDefinition().FieldDefinitions.Select(f => (t, f.Name))).ToList();
        // Only three fields get values: the login resource Id 5, its ResourceTypeId and the
        // company Id 10; every other field is null. The object cast makes the whole conditional
        // object-typed, so the short is not widened to int.
        var values = fields.Select(x => x == (typeof(LoginResourceDTO), "Id") ? 5 : x == (typeof(LoginResourceDTO), "ResourceTypeId") ? (object)(short)ResourceType.Employee
            : x == (typeof(Company), "Id") ? 10 : null).ToArray();
        // The columns get positional names c0, c1 and so on, so the Id fields that all three types
        // share cannot collide.
        return RecordingConnection.Table(fields.Select((_, i) => "c" + i).ToArray(), values);
    }

    private sealed class Environment : IDbEnvironment
    {
        public bool IsProduction => false;
        public bool IsWbMaster => false;
        public string WorkBookVersion => "1";
        public string DataSource => "test";
        public string DatabaseName => "test";
    }

    /// <summary>
    /// Each property returns a newly opened connection from the host container's factory, and the
    /// transaction members run their action directly, with no transaction around it.
    /// </summary>
    private sealed class Connector(ModuleTestHost host) : IDbConnector
    {
        public System.Data.IDbConnection Db => host.Container.Resolve<ServiceStack.Data.IDbConnectionFactory>().OpenDbConnection();
        public System.Data.IDbConnection SecondaryDb => Db;
        public System.Data.IDbConnection PrimaryDb => Db;
        public bool IsInTransaction => false;
        public Task<TResult> CreateTransactionAsync<TResult>(System.Func<Task<TResult>> action) => action();
        public void ExecuteNowOrAfterTransactionCommits(System.Action action) => action();
        public void Dispose() { }
    }
}
