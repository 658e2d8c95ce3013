/*
 * Covers the administrative follow-up requests through a host with the follow-up module. The
 * requests are an approver's time registrations, material approvals that run only while the
 * Finance_Administrative_Approval system variable is 1, completion of a resource required-field
 * approval, and a required-fields list that needs an administration right. Each test sets its own
 * fake answers, with SystemVariable supplying the version and system variable reads. Each test
 * then checks the recorded commands and their named parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's administrative follow-up (FollowUpService.9: administrative time registrations, administrative
/// approvals, resources with required fields), run through FollowUpService as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AdministrativeFollowUpTests
{
    [Fact]
    public async Task The_time_registrations_of_an_approver_are_read_for_its_company_and_status_by_employee_name()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Only the GetAdminFollowUpTimeReg query returns rows, with ids 1 then 2.
        host.Connection.Answer = c => c.CommandText.Contains("GetAdminFollowUpTimeReg")
            ? RecordingConnection.Table(new[] { "TimeRecId", "EmpName" }, new object[] { 1, "Tove" }, new object[] { 2, "Anna" }) : null;

        var found = await host.SendAsync<AdminFollowUpTimeRegistrationResourcesVisualization>(
            new FollowUpTimeRegistrationsResourcesVisualizationRequest { EmployeeId = 7, CompanyId = 2, StatusId = 20 }, "GET");

        var command = Assert.Single(host.Connection.Commands);
        // CompanyId 2, StatusId 20 and EmployeeId 7 map to CompId, ApprovalStatus and
        // ApproverResourceId.
        Assert.Equal(new object[] { 2, 20, 7 }, new[] { command.Values["CompId"], command.Values["ApprovalStatus"], command.Values["ApproverResourceId"] });
        Assert.Equal(7, found.EmployeeId);
        // The result lists 2 before 1, the reverse of the query's order, because the employee name
        // on row 2 sorts first.
        Assert.Equal(new[] { 2, 1 }, found.Administratives!.Select(x => x.Id));
    }

    /// <summary>
    /// Runs once with the variable on and once with it off, each run on its own host.
    /// </summary>
    [Theory]
    [InlineData("1")]
    [InlineData("0")]
    public async Task An_administrative_approval_runs_only_while_the_system_variable_is_on(string on)
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        host.Connection.Answer = c => SystemVariable(c, on);

        if (on == "1")
        {
            // With the variable on, the POST answers true and calls AdministrativeApproval once
            // with user 1, the ExpenseItemMaterial type and reference 7 from Ids.
            Assert.True(await host.SendAsync<bool>(new FollowUpMaterialApprovalRequests { Ids = new List<int> { 7 } }, "POST"));
            var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "AdministrativeApproval");
            Assert.Equal(new object[] { 1, (int)ApprovalType.ExpenseItemMaterial, 7 }, new[] { procedure.Values["UserId"], procedure.Values["ApprovalType"], procedure.Values["ReferenceId"] });
            return;
        }

        // With the variable off, the POST fails with the not-applied message and the procedure is
        // never called.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new FollowUpMaterialApprovalRequests { Ids = new List<int> { 7 } }, "POST"));
        Assert.Equal(MessageEnum.ApplyAdministrativeApprovalSystemVariableHasNotBeenApplied, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "AdministrativeApproval");
    }

    // The system variable Finance_Administrative_Approval (read through the database version, as every system variable).
    private static System.Data.DataTable SystemVariable(RecordingCommand c, string value) =>
        c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
        : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Finance_Administrative_Approval", value })
        : null;

    [Fact]
    public async Task The_last_open_approver_of_a_resource_with_required_fields_completes_its_approval()
    {
        // No answer function is set; only the command order is checked.
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        Assert.True(await host.SendAsync<bool>(new ResourceRequiredFieldApproveRequest { Id = 12 }, "POST"));

        // The first recorded command must be the ResourceRequiredApprover update and the last must
        // be the ResourceRequiredApproval delete, both with 12 among their values.
        Assert.StartsWith("UPDATE \"ResourceRequiredApprover\"", host.Connection.Commands[0].CommandText);
        Assert.Contains(12, host.Connection.Commands[0].Values.Values);
        Assert.StartsWith("DELETE FROM \"ResourceRequiredApproval\"", host.Connection.Commands.Last().CommandText);
        Assert.Contains(12, host.Connection.Commands.Last().Values.Values);
    }

    [Fact]
    public async Task The_required_fields_follow_up_needs_an_administration_right_and_reads_the_employees_of_the_procedure()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // The procedure returns two employees, with ids 3 and 4.
        host.Connection.Answer = c => c.CommandText == "AdministrativeApprovalRequired"
            ? RecordingConnection.Table(new[] { "EmpId", "EmpName" }, new object[] { 3, "Anna" }, new object[] { 4, "Bo" }) : null;

        // Before any right is added, the request must fail with
        // CompanyAdministratorResourceNeeded, and the procedure must not run.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<ResourceRequiredApprovalFollowupVisualization>>(new ResourceRequiredFieldsFollowupRequest(), "GET"));
        Assert.Equal(MessageEnum.CompanyAdministratorResourceNeeded, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "AdministrativeApprovalRequired");

        // Adding the Administration right at level 1 to the same session lets the second send on
        // the same host through.
        host.Session.AccessRightsForCompany.AccessRights.Add(new CompanyAccessRight { Access = CompanyEmployeeAccess.Administration, AccessLevel = 1 });
        var found = Assert.Single(await host.SendAsync<List<ResourceRequiredApprovalFollowupVisualization>>(new ResourceRequiredFieldsFollowupRequest(), "GET"));

        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "AdministrativeApprovalRequired");
        // Both the companyId and resourceId parameters are 1, though the request sets neither.
        Assert.Equal(new object[] { 1, 1 }, new[] { procedure.Values["companyId"], procedure.Values["resourceId"] });
        Assert.Equal(new[] { 3, 4 }, found.Administrations.Select(x => x.Id));
        // The procedure's rows become the Administrations of one visualization, whose
        // RegistratedTimeEntryCount stays 0.
        Assert.Equal(0, found.RegistratedTimeEntryCount);
    }
}
