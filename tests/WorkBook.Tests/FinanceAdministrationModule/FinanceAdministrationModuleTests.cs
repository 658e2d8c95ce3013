/*
 * Unit tests, run without the module host, for three helpers: the GetAccount extension on a
 * posting-configuration map, JournalValidator.CanApproveJournal with mocked department, entry and
 * message services, and Result.GetValue. The validator tests pass journal entries with and without
 * department ids. They check both the returned flag and which entries get the error written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Moq;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceJournalEntry;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
using WorkBook.FinanceAdministration.Module.Services.ProjectPosting;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility.Abstractions;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

public class FinanceAdministrationModuleTests
{
    [Fact]
    public void Posting_configuration_account_is_read_and_a_missing_configuration_is_refused()
    {
        // Configuration 7 maps the revenue account to 4010, and there is no key 8.
        var postSpecs = new Dictionary<int, Dictionary<PostingConfigurationAccount, int?>>
        {
            [7] = new() { [PostingConfigurationAccount.RevenueAccount] = 4010 }
        };

        Assert.Equal(4010, postSpecs.GetAccount(7, PostingConfigurationAccount.RevenueAccount));
        // Asking for a configuration id that is not in the map throws rather than returning null.
        Assert.Throws<WorkBookServerException>(() => postSpecs.GetAccount(8, PostingConfigurationAccount.RevenueAccount));
    }

    [Fact]
    public async Task Journal_with_an_inactive_department_is_not_approved_and_its_entries_get_the_error()
    {
        var departments = new Mock<IDepartmentRepository>();
        // Department 5 is reported inactive whatever set of ids is asked about.
        departments.Setup(x => x.GetInactiveDepartmentIds(It.IsAny<HashSet<int>>())).ReturnsAsync(new HashSet<int> { 5 });
        var entries = new Mock<IFinanceJournalEntryRepository>();
        var messages = new Mock<IMessageProvider>();
        // Every message lookup returns "inactive", which lets the verify below match the text
        // passed on.
        messages.Setup(x => x.GetMessage(It.IsAny<MessageEnum>(), It.IsAny<string[]>())).Returns("inactive");
        var validator = new JournalValidator(departments.Object, entries.Object, messages.Object);

        // Entry 1 is on inactive department 5, entry 2 is on department 6, and entry 3 has no
        // department.
        var approved = await validator.CanApproveJournal(new List<FinanceJournalEntry>
        {
            new() { Id = 1, DepartmentId = 5 },
            new() { Id = 2, DepartmentId = 6 },
            new() { Id = 3 }
        });

        Assert.False(approved);
        // Only entry 1 gets the error, once, with the provider's text; entries 2 and 3 are not
        // marked.
        entries.Verify(x => x.UpdateError(It.Is<HashSet<int>>(ids => ids.SetEquals(new[] { 1 })),
            MessageEnum.FinanceJournalEntryIsConnectedToDepartmentThatHasStatusIsNotActive, "inactive"), Times.Once);
    }

    [Fact]
    public async Task Journal_without_departments_is_approved_without_a_lookup()
    {
        // Strict mock: any call to the department repository throws, so the test proves that no
        // lookup is made when no entry has a department.
        var departments = new Mock<IDepartmentRepository>(MockBehavior.Strict);
        var validator = new JournalValidator(departments.Object, Mock.Of<IFinanceJournalEntryRepository>(), Mock.Of<IMessageProvider>());

        Assert.True(await validator.CanApproveJournal(new List<FinanceJournalEntry> { new() { Id = 1 } }));
    }

    [Fact]
    public void Result_value_is_returned_and_an_error_without_message_id_becomes_a_server_exception()
    {
        var messages = Mock.Of<IMessageProvider>();

        // A success result hands back its value, 42.
        Assert.Equal(42, Result.Success(42).GetValue(messages));
        // An error built from a plain string has no message id, so GetValue throws a server
        // exception whose message holds that string.
        var ex = Assert.Throws<WorkBookServerException>(() => Result.Error<int>("bad input").GetValue(messages));
        Assert.Contains("bad input", ex.Message);
    }
}
