/*
 * Checks an employee's weekly time statistics through DataVisualizationModule, with a local
 * service that answers the enum lists the statistics request. The stub answers by table: grouped
 * hours per customer type, a billable-hours sum, a capacity profile, approved absence and a profit
 * target. The assertions trace how those inputs become rows keyed by GraphType and TypeId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DataVisualizationModule;

/// <summary>
/// 041's time entry statistics of an employee as DataVisualizationModule registers them: hours per client type, the
/// standard hours of the week from the employee's capacity profile less approved absence, the missing hours, and the
/// billable hours on non-internal clients against the profit target.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryEmployeeStatisticsTests
{
    /// <summary>The enum lists the statistics look up (the core module is not joined here).</summary>
    public class StatisticsEnums : Service
    {
        /// <summary>
        /// CustomerTypes gets the values 0 and 2. Every other enum gets 0, 1 and 2.
        /// </summary>
        public List<wbEnum> Get(WBEnumRequest request) => request.Id == WBEnumsEnum.CustomerTypes
            ? new() { new wbEnum { Value = 0, Description = "All" }, new wbEnum { Value = 2, Description = "Key account" } }
            : new() { new wbEnum { Value = 0, Description = "Actual" }, new wbEnum { Value = 1, Description = "Target" }, new wbEnum { Value = 2, Description = "Standard" } };
    }

    private sealed class StatisticsEnumsPlugin : IPlugin
    {
        /// <summary>
        /// Registers the enum service in the same host, so the statistics service's enum requests
        /// are served in-process.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(StatisticsEnums));
    }

    [Fact]
    public async Task A_week_takes_the_profiles_workdays_less_approved_absence_and_counts_billable_hours_off_internal_clients()
    {
        using var host = new ModuleTestHost(new WorkBook.DataVisualization.Module.DataVisualizationModule(), new StatisticsEnumsPlugin());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.Contains("FROM \"TimeReg\"") && sql.Contains("GROUP BY"))
                return RecordingConnection.Table(new[] { "CustTypeId", "Hours" }, new object[] { (short)2, 30m });
            if (sql.Contains("FROM \"TimeReg\""))
                return RecordingConnection.Table(new[] { "Sum" }, new object[] { 20m });
            // The profile gives 8 hours Monday to Friday and none at the weekend, valid from 2020,
            // so the week's workdays sum to 40 hours.
            if (sql.Contains("FROM \"ResCapProfile\""))
                return RecordingConnection.Table(new[] { "RecId", "ResId", "ValidFrom", "NormMon", "NormTue", "NormWed", "NormThu", "NormFri", "NormSat", "NormSun" },
                    new object[] { 1, 5, new DateTime(2020, 1, 1), 8m, 8m, 8m, 8m, 8m, null, null });
            if (sql.Contains("FROM \"AbsenceRequest\""))
                return RecordingConnection.Table(new[] { "Sum" }, new object[] { 8m });
            if (sql.Contains("FROM \"EmpHrsPrice\""))
                return RecordingConnection.Table(new[] { "ProfitTarget" }, new object[] { 0.5m });
            return null;
        };

        var stats = await host.SendAsync<List<TimeEntryEmployeeStatisticsVisualization>>(new TimeEntryEmployeeStatisticsRequest { ResourceId = 5, OnlyWeek = true }, "GET");

        // All 30 entered hours belong to customer type 2.
        Assert.Equal(30m, stats.Single(x => x.GraphType == 2 && x.TypeId == 2).Hours);
        // Missing hours: 32 standard hours less the 30 entered leave 2.
        Assert.Equal(2m, stats.Single(x => x.GraphType == 2 && x.TypeId == 0).Hours);
        // Standard hours: five workdays of 8 make 40, and less 8 hours of approved absence give
        // 32.
        Assert.Equal(32m, stats.Single(x => x.GraphType == 0 && x.TypeId == 0).Hours);
        // Target: 32 standard hours times the 0.5 profit target give 16.
        Assert.Equal(16m, stats.Single(x => x.GraphType == 1 && x.TypeId == 0).Hours);
        // The 20 billable hours from the ungrouped TimeReg sum sit beside the target under TypeId
        // 1.
        Assert.Equal(20m, stats.Single(x => x.GraphType == 1 && x.TypeId == 1).Hours);
        var billable = host.Connection.Commands.Single(x => x.CommandText.Contains("FROM \"TimeReg\"") && !x.CommandText.Contains("GROUP BY"));
        Assert.Contains("\"IsBillable\"", billable.CommandText);
        // The billable sum must filter on IsBillable and exclude rows by customer type.
        Assert.Contains("\"CustTypeId\" <>", billable.CommandText);
    }
}
