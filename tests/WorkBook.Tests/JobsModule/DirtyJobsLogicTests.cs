/*
 * Runs the dirty-jobs key figure update for one job against a JobModule host's recording
 * connection, with every query and command handler built on a connector over a single opened
 * connection. The handlers are found by request type through the bus, so the logic only reaches
 * the database through them. The recorded SQL is checked for a reporting-currency refresh of
 * vendor invoice lines, one key figure update per currency row with the summed vendor figures, one
 * mark-clean update and the closing procedure as the last command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.Data;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Tests.Support;
using Xunit;
using DirtyJobsHandlers = WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;
using DirtyJobsModel = WorkBook.Jobs.BusinessModel.DirtyJobsContext;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 070's dirty-jobs key figure run over 089's handlers, composed as JobService.Get's CreateDirtyJobsLogic composes it,
/// on the recording connection of a JobModule host.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class DirtyJobsLogicTests
{
    /// <summary>
    /// A request type without an entry in the dictionary makes the bus lookup throw
    /// KeyNotFoundException, so each request the run sends needs a handler here.
    /// </summary>
    private static DirtyJobsLogic Logic(ModuleTestHost host)
    {
        var db = host.Container.Resolve<IDbConnectionFactory>().OpenDbConnection();
        // Both delegates return the same open connection, so every handler's commands land on the
        // one recording connection the assertions read.
        var dbConnector = new DbConnector(() => db, () => db, null, null);
        var handlers = new Dictionary<System.Type, Handler>
        {
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.DirtyJobRecord>>), new DirtyJobsHandlers.GetDirtyJobsQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.JobKeyFiguresCurrency>>), new DirtyJobsHandlers.GetJobKeyFiguresQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.VendorInvoice>>), new DirtyJobsHandlers.GetVendorInvoicesQueryHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.RunDirtyJobsResult>), new DirtyJobsHandlers.RunDirtyJobsCommandHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.MarkDirtyJobsAsCleanCommandHandler.MarkDirtyJobsAsCleanCommandResult>), new DirtyJobsHandlers.MarkDirtyJobsAsCleanCommandHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.RunReportingCurrencyUpdateCommandResult>), new DirtyJobsHandlers.RunReportingCurrencyUpdateCommandHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.UpdateJobKeyFiguresCommandResult>), new DirtyJobsHandlers.UpdateJobKeyFiguresCommandHandler(dbConnector) },
        };
        return new DirtyJobsLogic(new CqrsRequestBus(x => handlers[x]));
    }

    [Fact]
    public async Task Changed_vendor_invoice_lines_give_the_job_its_vendor_totals_per_currency()
    {
        using var host = new ModuleTestHost(new JobModule());
        // Job 7 has two dirty vendor-invoice records; its vendor lines sum to sale 150 and cost 90
        // in currency 1 and sale 10 and cost 6 in currency 2, and its key figures hold time sale
        // 20 in currency 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("#Jtmp") ? RecordingConnection.Table(new[] { "JobId", "RefType", "RefId", "RecordId", "UpdateType" },
                new object[] { 7, 1, 101, 1001L, 1 }, new object[] { 7, 1, 102, 1002L, 2 })
            : c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "JobId", "CurrencyId", "Sale", "Cost" },
                new object[] { 7, 1, 100m, 60m }, new object[] { 7, 1, 50m, 30m }, new object[] { 7, 2, 10m, 6m })
            : c.CommandText.Contains("FROM \"JobKeyFiguresCurrency\"") ? RecordingConnection.Table(new[] { "JobId", "CurrencyId", "TimeSale", "TimeCost" },
                new object[] { 7, 1, 20m, 5m }, new object[] { 7, 2, 0m, 0m })
            : null;

        var result = await Logic(host).UpdateDirtyJobs(7);

        Assert.True(result.IsSuccess);
        var sql = host.Connection.Commands;
        // The reporting currencies of the changed lines are refreshed before the lines are read.
        Assert.Contains(sql, c => c.CommandText == "ReportingCurrencyUpdate_VendInvDtl");
        // Both currency rows of the job get the sums of their own lines, the time figures staying in the totals.
        var updates = sql.Where(c => c.CommandText.StartsWith("UPDATE \"JobKeyFiguresCurrency\"")).ToList();
        // One update per currency row read for job 7; updates[0] carries currency 1's sums and
        // updates[1] currency 2's.
        Assert.Equal(2, updates.Count);
        // Parameters in SET order: @3 TotalExpenseSale, @4 VendorCost, @5 VendorSale.
        Assert.Contains("\"VendorSale\"=@5", updates[0].CommandText);
        Assert.Equal(150m, updates[0].Values["5"]);
        Assert.Equal(90m, updates[0].Values["4"]);
        // 170 is currency 1's time sale 20 plus its vendor sale 150.
        Assert.Equal(170m, updates[0].Values["3"]);
        Assert.Equal(10m, updates[1].Values["5"]);
        // The two records read are marked handled, then the closing procedure runs for the job.
        var clean = Assert.Single(sql, c => c.CommandText.StartsWith("UPDATE \"JobIsDirty\""));
        // 1002 is the RecordId of the second dirty record read.
        Assert.Contains(1002L, clean.Values.Values);
        Assert.Equal("UpdateDirtyJobs", sql.Last().CommandText);
        Assert.Equal(7, sql.Last().Values["JobId"]);
    }
}
