using System.Linq;
using System.Threading.Tasks;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// The job access query that JobAccessCheckRequest / JobSqlExpressionRequest run (070 JobServiceLogic.GetJobs over 089's
/// JobServiceDbContext filters), built on the recording connection of a JobModule host.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobAccessFilterTests
{
    private sealed class SessionProvider(WorkBookUserSession session) : IUserSessionProvider
    {
        public WorkBookUserSession UserSession => session;
    }

    private static JobServiceLogic Logic(ModuleTestHost host, int userAccountType)
    {
        var db = host.Container.Resolve<IDbConnectionFactory>().OpenDbConnection();
        var context = new JobServiceDbContext(null, new DbConnector(() => db, () => db, null, null));
        var session = new WorkBookUserSession { UserId = 7, ResourceTypeId = ResourceTypeEnum.Employee, UserAccountType = userAccountType };
        // An employee's own access reads neither system variables nor messages, so no service stands behind the logic.
        return new JobServiceLogic(null, context, null, new SessionProvider(session));
    }

    [Fact]
    public async Task An_employee_sees_a_job_through_his_own_department_and_customer_access_rows()
    {
        using var host = new ModuleTestHost(new JobModule());

        var query = await Logic(host, 3).GetJobs(accessType: CompanyEmployeeAccess.Time);
        var where = query.WhereExpression;

        Assert.Contains("JOIN \"EmpComp\"", query.FromExpression);
        Assert.Contains("JOIN \"resaccess\"", query.FromExpression);
        Assert.Contains("\"AllowJobAccess\"", where);
        Assert.Contains("\"AllowTime\"", where);
        Assert.Contains(7, query.Params.Select(p => p.Value));
        // A basic user does not see administrator jobs; an administrator does.
        Assert.Contains("\"AdminOnly\"", where);
        Assert.DoesNotContain("\"AdminOnly\"", (await Logic(host, 1).GetJobs()).WhereExpression);
    }

    [Fact]
    public async Task The_employees_with_access_to_a_job_are_each_matched_with_their_own_customer_access_row()
    {
        using var host = new ModuleTestHost(new JobModule());

        // JobEmployeeAccessRequest's query: no resource, every employee's rows.
        var query = await Logic(host, 3).GetJobs(null, CompanyEmployeeAccess.Check, null, null, JobAccessLoadingType.EmployeeAccess);

        Assert.Contains("\"EmpComp\".\"EmpId\" = \"resaccess\".\"ResId\"", query.WhereExpression);
        Assert.Contains("\"AllowJobAccess\"", query.WhereExpression);
        Assert.DoesNotContain("@", query.FromExpression);
        Assert.DoesNotContain("\"AdminOnly\"", query.WhereExpression);
    }
}
