/*
 * Tests two refusals of resource anonymisation and the position insert used with it. Host answers
 * Ress with resource 9 of a chosen type and active flag, and answers the existence checks, the
 * SELECT TOP 1 1 queries, with a row only when their SQL contains the given text, so each test can
 * make one check find a usage. A refused anonymisation must throw the matching message and issue
 * no UPDATE or DELETE.
 */
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>
/// The resource anonymisation (ResourceAnonymiseRequest) through ResourceAnonymiseService, and the position insert it uses
/// (PositionPutRequest) through EmployeeService, as ResourcseModule registers them.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class ResourceAnonymiseTests
{
    // Resource 9 of the given type; the checks' existence queries find a row only where the given table is read.
    private static ModuleTestHost Host(short typeId, bool active, string existingIn = null)
    {
        var host = ResourcesServiceTests.NewHost(out _);
        // Existence queries are matched first; when existingIn is null every one finds nothing,
        // and other Ress queries get the resource row.
        host.Connection.Answer = cmd =>
            cmd.CommandText.StartsWith("SELECT TOP 1 1") ? (existingIn != null && cmd.CommandText.Contains(existingIn) ? RecordingConnection.Table(new[] { "X" }, new object[] { 1 }) : null)
            : cmd.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId", "RessNavn", "RessTypeID", "RessAktiv" }, new object[] { 9, "Ann Lee", typeId, active })
            : null;
        return host;
    }

    [Fact]
    public async Task An_active_employee_is_not_anonymised()
    {
        // Resource type 2 and active, so the employee check refuses before any write.
        using var host = Host(typeId: 2, active: true);

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new ResourceAnonymiseRequest { Id = 9 }));

        Assert.Equal(MessageEnum.Resources_CannotAnonymiseEmployeesActive, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("DELETE"));
    }

    [Fact]
    public async Task A_supplier_that_a_financial_partner_uses_is_not_anonymised()
    {
        // An inactive type 4 resource whose SupplierResourceID check finds a row, so the financial
        // partner usage refuses it.
        using var host = Host(typeId: 4, active: false, existingIn: "SupplierResourceID");

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new ResourceAnonymiseRequest { Id = 9 }));

        Assert.Equal(MessageEnum.Resources_CannotAnonymiseSupplierUsedInFinancialPartner, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("DELETE"));
    }

    [Fact]
    public async Task A_new_position_is_stored_with_its_group_scheduling_resource()
    {
        using var host = ResourcesServiceTests.NewHost(out _);
        // Every INSERT answers id 14, which the service returns as the new position's Id.
        host.Connection.Answer = cmd => cmd.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 14 }) : null;

        var position = await host.SendAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Employee.EmployeePositionDTO>(
            new PositionPutRequest { Title = "Legacy", Description = "Anonymised", GroupSchedulingResourceId = 30 }, "PUT");

        Assert.Equal(14, position.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("\"EmpPost\""));
        // The EmpPost insert must include the CapPlanEmpId column, with GroupSchedulingResourceId
        // 30 and the title among its values.
        Assert.Contains("\"CapPlanEmpId\"", insert.CommandText);
        Assert.Contains("Legacy", insert.Values.Values);
        Assert.Contains(30, insert.Values.Values);
    }
}
