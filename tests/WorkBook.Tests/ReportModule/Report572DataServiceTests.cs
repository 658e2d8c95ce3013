/*
 * Runs report 572's data service against a recording connection whose answers are routed by SQL
 * text and by bound values. They describe summation rows 900 and 950, a drift row 960, a row 970
 * with no balance, a row 950 that the retained earnings calculation takes its amount from, and
 * posting amounts. Grouped posting queries give account balances, and each ungrouped posting query
 * returns 10, which builds up the year's result. The assertions check which rows survive, their
 * balances with the year's result added to row 950, and the start date bound into every
 * year-result query.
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
/// 045's balance sheet (report 572) as ReportModule registers it: the position of the summation rows at the date, the
/// current year's result (from the day after the last year ending) added to the row the retained earnings account takes
/// its amount from, drift rows kept and other rows without a balance dropped.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report572DataServiceTests
{
    [Fact]
    public async Task The_balance_sheet_adds_the_year_s_result_to_the_retained_earnings_source_row()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 572 });
            // Company 5, position at 30 June 2024, with Num1 through Num3 set to 0.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "ActiveCompId", "Date1", "Num1", "Num2", "Num3" },
                    new object[] { 7, 1, 572, 1033, 5, new DateTime(2024, 6, 30), 0, 0, 0 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 572, "ActiveCompId", "CompId" }, new object[] { 2, 572, "Date1", "ToDate" },
                    new object[] { 3, 572, "Num1", "InclZero" }, new object[] { 4, 572, "Num2", "SignTurnAround" },
                    new object[] { 5, 572, "Num3", "ShowComparisonColumn" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 572, "Balance sheet" });
            // A year end of 31 December means the last year closed on 31 December 2023, so the
            // current year's result starts on 1 January 2024.
            if (sql.Contains("FROM \"Comp\"") && sql.Contains("\"LastDayInFinancialYear\""))
                return RecordingConnection.Table(new[] { "CompID", "CurrencyID", "LastDayInFinancialYear" }, new object[] { 5, 2, new DateTime(2024, 12, 31) });
            if (sql.StartsWith("SELECT \"CompID\""))
                return RecordingConnection.Table(new[] { "CompID" }, new object[] { 5 });
            if (sql.Contains("FROM \"EmpComp\""))
                return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
            if (sql.StartsWith("SELECT \"CurrencyID\"") && sql.Contains("FROM \"Comp\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "CurrencyTableID" }, new object[] { 2, 1 });
            if (sql.Contains("FROM \"Currency\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "IsoCode", "IsReportingCurrency" }, new object[] { 2, "DKK", true });
            // No translations, so the accounts keep their own descriptions.
            if (sql.Contains("FROM \"FinAccountLang\""))
                return RecordingConnection.Table(new[] { "AccId", "AccDescTranslation" });
            // A FinAccount query binding 26 gets account 800.
            if (sql.Contains("FROM \"FinAccount\"") && cmd.Values.Values.Contains(26))
                return RecordingConnection.Table(new[] { "AccId" }, new object[] { 800 });
            // Any other FinAccount query without ORDER BY gets account 900.
            if (sql.Contains("FROM \"FinAccount\"") && !sql.Contains("ORDER BY"))
                return RecordingConnection.Table(new[] { "AccId" }, new object[] { 900 });
            // Account 900 sums 100 and 101, account 800 sums 101, and account 950 sums 100.
            if (sql.Contains("FROM \"FinAccTypeSumRefList\""))
                return RecordingConnection.Table(new[] { "SumAccId", "PostAccId" },
                    new object[] { 900, 100 }, new object[] { 900, 101 }, new object[] { 800, 101 }, new object[] { 950, 100 });
            // The retained earnings amount is taken from row 950.
            if (sql.Contains("FROM \"Fin_PostCalc\""))
                return RecordingConnection.Table(new[] { "PostAmountFromId" }, new object[] { 950 });
            // The ordered account list: 900, 950, 960 (type 10) and 970, by line number.
            if (sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "AccId", "AccNo", "AccDesc", "AccType", "LineNum", "Level" },
                    new object[] { 900, "1999", "Result", 33, 20, 2 }, new object[] { 950, "2999", "Equity", 31, 30, 1 },
                    new object[] { 960, "3000", "Drift", 10, 40, 3 }, new object[] { 970, "3999", "Rest", 34, 50, 1 });
            // Grouped sums: 300 for account 100 and -50 for account 101.
            if (sql.Contains("FROM \"FinPosting\"") && sql.Contains("GROUP BY"))
                return RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" }, new object[] { 100, 300m }, new object[] { 101, -50m });
            // Each ungrouped posting query returns 10; these are the year-result queries.
            if (sql.Contains("FROM \"FinPosting\""))
                return RecordingConnection.Table(new[] { "Sum" }, new object[] { 10m });
            return null;
        };

        var rows = await host.SendAsync<List<Report572DTO>>(new Report572DataRequest { ReportParameterDataId = 7 }, "GET");

        // Row 970 has no balance and is dropped; the drift row 960 is kept.
        Assert.Equal(new[] { 900, 950, 960 }, rows.Select(x => x.AccId));
        // Row 900 is 300 - 50 = 250; row 950 is 300 from account 100 plus the year's result of 5 ×
        // 10 = 50, giving 350; row 960 has no balance.
        Assert.Equal(new decimal?[] { 250m, 350m, null }, rows.Select(x => x.UltBal));
        var yearResult = host.Connection.Commands.Where(x => x.CommandText.Contains("FROM \"FinPosting\"") && !x.CommandText.Contains("GROUP BY")).ToList();
        // Five ungrouped posting queries give the 50 that was added to row 950.
        Assert.Equal(5, yearResult.Count);
        // Each of those queries must bind 1 January 2024 as its start.
        Assert.All(yearResult, x => Assert.Contains(new DateTime(2024, 1, 1), x.Values.Values));
    }
}
