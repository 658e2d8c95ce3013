/*
 * Runs report 574's data service against a recording connection that answers each query by its SQL
 * text. A counter returns 40 for the first posting query and 10 for every later one, which gives
 * the current and comparison periods different sums. The account plan comes from a query that
 * reads dbo.FinAccount and has a separate translation lookup. The single assertion row checks the
 * sign turn, the difference between the periods and its ratio, and that the account with no sums
 * in either period is dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's report 574 (profit and loss against a comparison period) as ReportModule registers it: the account plan's
/// rows (CSQLP.GetAccountPlan) get both periods' sums from the start of the finance year, sign turned, the difference
/// and its ratio; rows zero in both periods are dropped.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report574DataServiceTests
{
    [Fact]
    public async Task Both_periods_are_summed_sign_turned_and_compared()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // The first posting query is expected to be the current period's, the next the comparison
        // period's.
        var postingQueries = 0;
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 574 });
            // Current period January to June 2024, comparison January to June 2023; InclZero and
            // SignTurnAround are 1, ShowSumOnly is 0.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "ActiveCompId", "Date1", "Date2", "Date3", "Date4", "Num1", "Num2", "Num3" },
                    new object[] { 7, 1, 574, 1033, 5, new DateTime(2024, 1, 1), new DateTime(2024, 6, 30), new DateTime(2023, 1, 1), new DateTime(2023, 6, 30), 1, 1, 0 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 574, "ActiveCompId", "CompId" }, new object[] { 2, 574, "Date1", "FromDate" },
                    new object[] { 3, 574, "Date2", "ToDate" }, new object[] { 4, 574, "Date3", "ComparisonFromDate" },
                    new object[] { 5, 574, "Date4", "ComparisonToDate" }, new object[] { 6, 574, "Num1", "InclZero" },
                    new object[] { 7, 574, "Num2", "SignTurnAround" }, new object[] { 8, 574, "Num3", "ShowSumOnly" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 574, "Profit and loss comparison" });
            // Company 5 with currency 2, which resolves to DKK below.
            if (sql.StartsWith("SELECT \"CompID\""))
                return RecordingConnection.Table(new[] { "CompID", "CurrencyID" }, new object[] { 5, 2 });
            if (sql.Contains("FROM \"EmpComp\""))
                return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
            if (sql.StartsWith("SELECT \"CurrencyID\"") && sql.Contains("FROM \"Comp\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "CurrencyTableID" }, new object[] { 2, 1 });
            if (sql.Contains("FROM \"Currency\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "IsoCode", "IsReportingCurrency" }, new object[] { 2, "DKK", true });
            // The finance year starts on 1 January 2023, the start the summed periods run from.
            if (sql.Contains("FROM \"FinYear\""))
                return RecordingConnection.Table(new[] { "StartDate" }, new object[] { new DateTime(2023, 1, 1) });
            // Two plan rows: account 100 and account 300.
            if (sql.Contains("FROM dbo.FinAccount"))
                return RecordingConnection.Table(new[] { "AccountId", "AccountNumber", "AccountDescription", "AccountType", "LineNumber", "Firm" },
                    new object[] { 100, "3000", "Sales", 3, 50, 1 }, new object[] { 300, "3100", "Unused", 3, 30, 1 });
            // Only account 100 gets a translation, "Revenue".
            if (sql.Contains("T_AccountTranslate"))
                return RecordingConnection.Table(new[] { "AccountID", "AccountDescription" }, new object[] { 100, "Revenue" });
            // Only account 100 ever gets an amount, so account 300 stays zero in both periods.
            if (sql.Contains("FROM \"FinPosting\""))
                return RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" }, new object[] { 100, ++postingQueries == 1 ? 40m : 10m });
            return null;
        };

        var rows = await host.SendAsync<List<Report574DTO>>(new Report574DataRequest { ReportParameterDataId = 7 }, "GET");

        // Account 300 is zero in both periods and dropped, leaving one row.
        var row = Assert.Single(rows);
        Assert.Equal((100, "Revenue", "DKK"), (row.AccountId, row.AccountDescription, row.CurrencyCode));
        // Turning the sign makes 40 into -40 and 10 into -10; the difference is -40 - (-10) = -30,
        // and -30 / -10 gives the ratio 3.
        Assert.Equal((-40m, -10m, -30m, 3m), (row.PeriodBalance, row.ComparisonPeriodBalance.Value, row.DifferenceAmount.Value, row.DifferencePercentage.Value));
    }
}
