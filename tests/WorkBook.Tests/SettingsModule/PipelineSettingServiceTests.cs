/*
 * Tests linking finance accounts to budgets for the pipeline forecast summary. The host has both
 * the settings and the finance administration modules, so the budget read can be resolved. A link
 * is saved only to a budget with an approver, and it cannot move to a budget that another link of
 * the same account already has.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Pipeline;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Pipeline;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's pipeline forecast summary finance accounts (PipelineSettingService) as SettingsModule registers it, with 087's budget read it resolves.</summary>
[Collection(ModuleHostCollection.Name)]
public class PipelineSettingServiceTests
{
    /// <summary>
    /// Builds the shared host. The approver argument becomes ApprResId on budget 5, so passing null
    /// gives a budget with no approver. The caller owns the returned host and disposes it through
    /// using.
    /// </summary>
    private static ModuleTestHost Host(object approver)
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule(), new WorkBook.FinanceAdministration.Module.FinanceAdministrationModule());
        // The INSERT answers with new id 8. The link read returns record 7 for account 40 in
        // company 1 without a budget column. The budget read returns active budget 5 of company 1.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"PipelineForecastSummaryFinanceAccount\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 8 })
            : c.CommandText.Contains("FROM \"PipelineForecastSummaryFinanceAccount\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "AccId" }, new object[] { 7, 1, 40 })
            : c.CommandText.Contains("FROM \"FinBud\"") ? RecordingConnection.Table(new[] { "FbId", "CompId", "IsActive", "ApprResId" }, new object[] { 5, 1, true, approver })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });
        return host;
    }

    [Fact]
    public async Task An_account_is_linked_to_an_approved_budget_it_is_not_yet_linked_to()
    {
        using var host = Host(approver: 2);

        // This is a PUT that links account 40 to budget 5. The returned Id 8 can only come from
        // the INSERT's answer, so the new key is read back from the insert.
        var link = await host.SendAsync<PipelineForecastSummaryFinanceAccount>(new PipelineForecastSummaryFinanceAccountInsertRequest { CompanyId = 1, AccountId = 40, FinanceBudgetId = 5 }, "PUT");

        Assert.Equal(8, link.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"PipelineForecastSummaryFinanceAccount\""));
        Assert.Contains(5, insert.Values.Values);
    }

    [Fact]
    public async Task A_budget_without_approver_is_refused()
    {
        // ApprResId is null, which is the test's case of an unapproved budget.
        using var host = Host(approver: null);

        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<PipelineForecastSummaryFinanceAccount>(new PipelineForecastSummaryFinanceAccountInsertRequest { CompanyId = 1, AccountId = 40, FinanceBudgetId = 5 }, "PUT"));

        // The refusal must come before any INSERT is issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task A_link_is_not_moved_to_a_budget_another_link_of_the_account_already_has()
    {
        using var host = Host(approver: 2);
        // This replaces the Answer that Host set. Records 7 (no budget) and 9 (budget 5) both
        // belong to account 40, so moving record 7 to budget 5 would give the account two links to
        // it.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"PipelineForecastSummaryFinanceAccount\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "AccId", "FinBudId" }, new object[] { 7, 1, 40, null }, new object[] { 9, 1, 40, 5 })
            : c.CommandText.Contains("FROM \"FinBud\"") ? RecordingConnection.Table(new[] { "FbId", "CompId", "IsActive", "ApprResId" }, new object[] { 5, 1, true, 2 })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<PipelineForecastSummaryFinanceAccount>(new PipelineForecastSummaryFinanceAccountUpdateRequest { Id = 7, FinanceBudgetId = 5 }, "POST"));
        // The refused move is a message exception, and it must not write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));

        // Clearing the budget with null runs the update once. Commands still holds the refused
        // attempt, and that attempt issued no UPDATE.
        await host.SendAsync<PipelineForecastSummaryFinanceAccount>(new PipelineForecastSummaryFinanceAccountUpdateRequest { Id = 7, FinanceBudgetId = null }, "POST");
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"PipelineForecastSummaryFinanceAccount\""));
    }
}
