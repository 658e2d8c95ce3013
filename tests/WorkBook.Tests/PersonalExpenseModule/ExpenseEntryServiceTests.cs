using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's expense entry service (the PersonalModule pieces), run as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ExpenseEntryServiceTests
{
    [Fact]
    public async Task Expense_entries_are_read_within_the_entries_the_user_may_see_and_filtered_by_the_request()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "RecID" }, new object[] { 7 }, new object[] { 8 })
            : cmd.CommandText.Contains("\"ApprovalStatus\" =") ? RecordingConnection.Table(new[] { "RecID", "EmployeeID", "ApprovalStatus" }, new object[] { 7, 5, 20 })
            : null;

        var entries = await host.SendAsync<List<ExpenseEntry>>(
            new ExpenseEntriesRequest { ResourceIds = new List<int> { 5 }, StatusId = 20 }, "GET");

        Assert.Equal(7, Assert.Single(entries).Id);
        // The entries the session user (1) may see by the company settings, as approver or as follower of the
        // comment thread (reference type 1001) are read first; the list is read within them.
        Assert.Equal(4, host.Connection.Commands.Count);
        Assert.All(host.Connection.Commands.Take(3), c => Assert.Contains(1, c.Values.Values));
        var select = host.Connection.Commands.Last();
        Assert.Equal(new object[] { 7, 8, 5, 20 }, select.Values.Values.Where(v => v is int).ToArray());
    }

    /// <summary>GET reaches the Get handler (ExpenseEntryService.8), other verbs the obsolete Any handler (.21).</summary>
    [Theory]
    [InlineData("GET")]
    [InlineData("POST")]
    public async Task A_mapped_card_without_a_company_is_read_only_with_finance_access_to_a_company(string verb)
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        var financeCompanies = new object[0][];
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"EmpCreditCard\"") ? RecordingConnection.Table(new[] { "Id", "CardNumber", "CompanyId" }, new object[] { 3, "4711", null })
            : cmd.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "CompanyId" }, financeCompanies)
            : null;

        // The session user has finance access to no company: the card is not handed out.
        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<EmployeeCreditCard>(new ExpenseEntryImportMappedCardRequest { Id = 3 }, verb));
        Assert.Equal(MessageEnum.userAccountTypeNoAccess, refused.MessageEnum);

        // With finance access to a company, as the card list asks, the card is read.
        financeCompanies = new[] { new object[] { 2 } };
        var card = await host.SendAsync<EmployeeCreditCard>(new ExpenseEntryImportMappedCardRequest { Id = 3 }, verb);
        Assert.Equal("4711", card.CardNumber);
    }

    [Fact]
    public async Task A_receipt_file_of_another_employee_is_deleted_only_by_a_user_allowed_for_that_employee()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        var allowedEmployees = new object[0][];
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "EmployeeID" }, allowedEmployees)
            : cmd.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Only employees of {0} are allowed" })
            : null;

        // Employee 9 is not among the employees the session user (1) may book expenses for.
        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<int>(new DeleteRecieptfileRequest { Id = 5, EmployeeId = 9 }, "DELETE"));
        Assert.Equal(MessageEnum.OnlyEmployeesFromCompanyAreAllowedForUser, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.Contains("ExpenseEntryRecieptFileDelete"));

        // A manager or finance user allowed for employee 9 deletes the file for that employee.
        allowedEmployees = new[] { new object[] { 9 } };
        Assert.Equal(1, await host.SendAsync<int>(new DeleteRecieptfileRequest { Id = 5, EmployeeId = 9 }, "DELETE"));
        var delete = host.Connection.Commands.Single(c => c.CommandText.Contains("ExpenseEntryRecieptFileDelete"));
        Assert.Equal(9, delete.Values["UID"]);
    }

    [Fact]
    public async Task Archived_receipt_files_listed_without_a_resource_are_the_session_users_own()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Session.UserAccountType = 3;

        await host.SendAsync<List<ExpenseEntryReceiptFile>>(new ExpenseEntryFileArchivesRequest(), "GET");

        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"ReceiptFile\""));
        Assert.Contains("\"ResourceId\"", select.CommandText);
        Assert.Equal(new object[] { 1 }, select.Values.Values.ToArray());
    }
}
