/*
 * Runs report 549's data service with a recording connection that answers by SQL text, then checks
 * which employees survive, how they are ordered and how they are described. Enum queries are
 * routed by their bound values: a value of 17 or "UserAccountType" gets the account type texts,
 * and any other enum query gets the company entry. The final assertions check that the residence
 * filter is sent to the database as a bound value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's employee list (report 549) as ReportModule registers it: the rows of the residence, described from the
/// user account type (enum 17) and company (enum 80) enumerations, account types 1 and 2 first, then 3, others dropped.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report549DataServiceTests
{
    [Fact]
    public async Task The_employee_list_reads_the_residence_describes_the_rows_and_orders_them_by_account_type()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 549 });
            // The saved parameter row holds only its ids; the residence arrives on the request
            // instead.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId" }, new object[] { 7, 1, 549 });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 549, "Employees" });
            // Only account types 1 and 3 have texts, so the test also covers type 4, which has
            // none.
            if (sql.Contains("FROM \"wbEnum\"") && cmd.Values.Values.Any(v => v is not null && v.ToString() is "17" or "UserAccountType"))
                return RecordingConnection.Table(new[] { "EnumHdrId", "EnumVal", "EnumDesc" },
                    new object[] { 17, 1, "Employee" }, new object[] { 17, 3, "Contact" });
            // Company enum value 5 matches residence 5 in the employee rows.
            if (sql.Contains("FROM \"wbEnum\""))
                return RecordingConnection.Table(new[] { "EnumHdrId", "EnumVal", "EnumDesc" }, new object[] { 80, 5, "Main company" });
            // Three employees in residence 5 with account types 3, 1 and 4, in that order.
            if (sql.Contains("FROM \"Report549DTO\""))
                return RecordingConnection.Table(new[] { "EmpId", "UserAccountType", "ResidenceId", "LastName" },
                    new object[] { 1, 3, 5, "Adams" }, new object[] { 2, 1, 5, "Brown" }, new object[] { 3, 4, 5, "Clark" });
            return null;
        };

        var rows = await host.SendAsync<List<Report549DTO>>(new Report549DataRequest { ReportParameterDataId = 7, ResidenceId = 5 }, "GET");

        // Brown (type 1) moves ahead of Adams (type 3), and Clark (type 4) is dropped.
        Assert.Equal(new[] { 2, 1 }, rows.Select(x => x.EmpId));
        Assert.Equal(new[] { "Employee", "Contact" }, rows.Select(x => x.UserAccountTypeDescription));
        // Every remaining row picks up the company text for residence 5.
        Assert.All(rows, x => Assert.Equal("Main company", x.ResidenceDescription));
        var select = host.Connection.Commands.Single(x => x.CommandText.Contains("FROM \"Report549DTO\""));
        // The residence must appear as a condition column and be bound as 5.
        Assert.Contains("\"ResidenceId\"", select.CommandText);
        Assert.Contains(5, select.Values.Values);
    }
}
