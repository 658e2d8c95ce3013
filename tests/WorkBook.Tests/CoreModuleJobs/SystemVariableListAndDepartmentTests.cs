/*
 * Covers two CoreService lists. System variables take their definitions and stored values from two
 * tables matched by variable name. Departments with company initials have their filters checked in
 * the single SQL query issued.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's system variable list (CoreService.17.cs) and department list with company initials (CoreService.16.cs),
/// run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class SystemVariableListAndDepartmentTests
{
    [Fact]
    public async Task The_list_carries_each_stored_value_matched_by_name_and_masks_a_password()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Definitions carry BasicURL while the value table holds it in lower case, so the expected
        // value shows names match regardless of case. SmtpPassword has the password field type.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SysVariablerUpdate\"") ? RecordingConnection.Table(new[] { "VarId", "VariableNavn", "Felttype", "Visible" },
                new object[] { 911, "BasicURL", 1, true }, new object[] { 912, "SmtpPassword", (int)SystemVariableDataType.Password, true })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" },
                new object[] { "basicurl", "https://wb.example" }, new object[] { "SmtpPassword", "secret" })
            : null;

        var list = await host.SendAsync<List<SystemVariableVirtualization>>(new SystemVariablesVirtualizationRequest(), "GET");

        Assert.Equal("https://wb.example", list.Single(x => x.Name == "BasicURL").Value);
        // A password-type variable comes back as four asterisks instead of its stored value.
        Assert.Equal("****", list.Single(x => x.Name == "SmtpPassword").Value);
    }

    [Fact]
    public async Task Departments_with_company_initials_are_filtered_by_company_and_active_company()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // No Answer is set here, because the test only inspects the query the request produces.
        await host.SendAsync<List<DepartmentVisualization>>(new DepartmentsWithCompanyInitialsRequest { CompanyId = 3, Active = true }, "GET");

        var select = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"SelID\"", select.CommandText);
        Assert.Contains("\"CompanyActive\"", select.CommandText);
        Assert.Contains(3, select.Values.Values);
        // CompanyId 3 and Active true must both be bound as parameters, with SelID and
        // CompanyActive named in the SQL.
        Assert.Contains(true, select.Values.Values);
    }
}
