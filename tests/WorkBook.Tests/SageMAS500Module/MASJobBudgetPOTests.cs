/*
 * Runs four MAS service handlers: the job list, the budget list, purchase-order approval and the
 * purchase-order list. Host wires the answers every test shares: the version row, MAS user 1, and
 * company 1 keyed I1;C1;D1. Every other command goes to the test's own answer function, so each
 * test supplies only the tables its handler reads. Each test checks either the shaped result, the
 * error message or the recorded SQL and parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SageMAS500Module;

/// <summary>073's job, budget and purchase order handlers (SageMAS500Service.2.cs), run through SageMAS500Service as SageMAS500Module registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MASJobBudgetPOTests
{
    /// <summary>
    /// The caller owns the returned host and disposes it with using; the shared branches are
    /// checked before answer, so a test cannot override them.
    /// </summary>
    private static ModuleTestHost Host(System.Func<RecordingCommand, System.Data.DataTable> answer)
    {
        var host = new ModuleTestHost(new WorkBook.Integration.SageMAS500.Module.SageMAS500Module());
        // the signed-in user 1 is the MAS user (system variable SageMASUserId); company 1 is coded I1;C1;D1
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            : c.CommandText.Contains("\"ExternalReferenceCode\"") ? RecordingConnection.Table(new[] { "CompID", "ExternalReferenceCode", "CurrencyID" }, new object[] { 1, "I1;C1;D1", 1 })
            : answer(c);
        return host;
    }

    [Fact]
    public async Task Job_rows_of_one_job_fold_into_one_job_with_its_milestones()
    {
        // Two rows for job 7 differ only in the milestone: 11 Design and 12 Build, both in project
        // P-7.
        using var host = Host(c => c.CommandText.Contains("FROM \"Jobs\"") ? RecordingConnection.Table(
            new[] { "Id", "CompanyId", "Instance", "Company", "Division", "JobLabel", "MilestoneId", "MilestoneNaam", "m2ProjectId", "JobStatus", "MilestoneStatus" },
            new object[] { 7, 1, "I1", "C1", "D1", "J-7", 11, "Design", "P-7", 3, 0 },
            new object[] { 7, 1, "I1", "C1", "D1", "J-7", 12, "Build", "P-7", 3, 0 }) : null);

        var jobs = await host.SendAsync<List<MASJob>>(new MASJobsRequest { JobId = 7 }, "GET");

        // The two rows fold into a single job.
        var job = Assert.Single(jobs);
        Assert.Equal(7, job.Id);
        // The job's JobStatus of 3 comes back as the text Closed.
        Assert.Equal("Closed", job.Status);
        // The milestones keep the order of the rows, Design before Build.
        Assert.Equal(new[] { "Design", "Build" }, job.Milestones.Select(m => m.Name));
        Assert.All(job.Milestones, m => Assert.Equal("P-7", m.ProjectID));
    }

    [Fact]
    public async Task Budgets_give_a_job_row_and_a_milestone_row_with_the_milestone_total_in_every_milestone_amount()
    {
        var columns = new[] { "Id", "CompanyId", "Instance", "JobLabel", "JobTotalInvoiced", "JobTotalExcludingVAT", "MilestoneId", "MilestoneNaam", "MilestoneTotalCost" };
        // Commands outside Jobs get null. The SELECT DISTINCT query gets the job-level row with
        // empty milestone columns, and the other Jobs query gets milestone 11 with a total cost of
        // 40.
        using var host = Host(c => !c.CommandText.Contains("FROM \"Jobs\"") ? null
            : c.CommandText.Contains("SELECT DISTINCT") ? RecordingConnection.Table(columns, new object[] { 7, 1, "I1", "J-7", 100m, 80m, null, null, null })
            : RecordingConnection.Table(columns, new object[] { 7, 1, "I1", "J-7", 100m, 80m, 11, "Design", 40m }));

        var budgets = await host.SendAsync<List<MASBudget>>(new MASBudgetsRequest(), "GET");

        Assert.Equal(2, budgets.Count);
        // the job row: no company settings found, so the income is the order value
        Assert.Equal(("7", "0", 80m, 80m), (budgets[0].Id, budgets[0].BudgetRow, budgets[0].BudgetIncome, budgets[0].OrderValue));
        // The job row's 80 matches JobTotalExcludingVAT, not the 100 invoiced. The milestone row,
        // BudgetRow 1, takes its milestone total of 40 as both income and cost, and its order
        // value is 0.
        Assert.Equal(("11", "1", 40m, 40m, 0m), (budgets[1].Id, budgets[1].BudgetRow, budgets[1].MilestoneBudgetIncome, budgets[1].MilestoneBudgetCost, budgets[1].OrderValue));
    }

    [Fact]
    public async Task A_purchase_order_whose_GL_rows_are_short_is_not_approved()
    {
        // The GL query reports 1 of 2 GL rows returned, while the provisional rows (1 of 1) and
        // the order rows (3 of 3) are complete, and the error check finds nothing.
        using var host = Host(c => c.CommandText.Contains("FROM \"PurchaseOrders\"") ? RecordingConnection.Table(new[] { "PurchaseOrderId", "JobId", "Status" }, new object[] { 5, 7, 10 })
            : c.CommandText.Contains("[PurchaseOrders]") ? RecordingConnection.Table(new[] { "ProvisionalOrderValue", "LastUpdateTimestamp", "COAreaID" }, new object[] { 250m, System.DateTime.UtcNow, 2 })
            : c.CommandText.Contains("POByGLCode") ? RecordingConnection.Table(new[] { "countpoglrow", "poglrowsreturned", "countpoglprovdrow", "poglprovdrowsreturned", "countporow", "porowsreturned" }, new object[] { 2, 1, 1, 1, 3, 3 })
            : c.CommandText.Contains("POErrorCheck") ? RecordingConnection.Table(new[] { "counterrorcode", "counterror" }, new object[] { 0, 0 })
            : null);

        var ex = await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<MASPO>(new MASPOApproveRequest { Instance = "I1", Company = "C1", Division = "D1", Id = 5 }));

        // Only the short GL count yields an error: "Budget missing" appears, while the
        // provisional-value message does not, because those counts match.
        Assert.Contains("PO has one or more errors", ex.Message);
        Assert.Contains("Budget missing", ex.Message);
        Assert.DoesNotContain("Provisional Order value missing", ex.Message);
    }

    [Fact]
    public async Task Orders_without_an_id_are_read_for_the_MAS_companies_in_the_status_date_window()
    {
        // Every command outside the shared ones gets null, so the list comes back empty and only
        // the recorded SQL is checked.
        using var host = Host(c => null);

        var pos = await host.SendAsync<List<MASPO>>(new MASPORequest { FromDate = new System.DateTime(2026, 1, 1), ToDate = new System.DateTime(2026, 2, 1) }, "GET");

        Assert.Empty(pos);
        // Last picks the final order select that joins Jobs, which is the one the date window
        // applies to.
        var select = host.Connection.Commands.Last(c => c.CommandText.Contains("FROM \"PurchaseOrders\"") && c.CommandText.Contains("JOIN \"Jobs\""));
        // The window excludes FromDate and includes ToDate.
        Assert.Contains("\"StatusDate\" > @", select.CommandText);
        Assert.Contains("\"StatusDate\" <= @", select.CommandText);
        // company 1, the one with a MAS key, is the only company the orders are read for
        Assert.Contains(1, select.Values.Values);
    }
}
