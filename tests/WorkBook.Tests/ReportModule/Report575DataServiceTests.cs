/*
 * Runs report 575 through ReportModule against a scripted connection and checks the rows it
 * returns. Answer stands in for the database. It matches each command's SQL text against a fixed
 * list and returns tables for the report's stored parameters, the company, its currency, its
 * equity and operating accounts and its chart of accounts. Posting queries go to the function each
 * test passes in. The first test answers every posting query with the same table, so the folding
 * into account 900 shows. The second passes Report500DataServiceTests.Postings the command itself,
 * so the two balance dates can get different postings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's report 575 (balances at two dates) as ReportModule registers it: the company's accounts (035's
/// Report575FinanceAccountPeriodBalance) get their balances; the results before the comparison date are folded into
/// the retained earnings row (the company's equity account); accounts with no balance on either date are dropped; each
/// balance counts every posting up to its date.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report575DataServiceTests
{
    [Fact]
    public async Task Earlier_results_are_folded_into_the_retained_earnings_row()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // The lambda ignores the command, so the current and the comparison balance both see
        // account 100 at 40 and account 900 at 10; account 300 gets no postings at all.
        host.Connection.Answer = Answer(cmd => RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" }, new object[] { 100, 40m }, new object[] { 900, 10m }));

        var rows = await host.SendAsync<List<Report575DTO>>(new Report575DataRequest { ReportParameterDataId = 7 }, "GET");

        // Account 900 is expected at 10 of its own plus account 100's 40, giving 50. The unused
        // account 300 yields no row, so the list holds exactly these two.
        Assert.Equal(new[] { (100, 40m), (900, 50m) }, rows.Select(x => (x.AccountId, x.PeriodBalance)));
        // The comparison balance of the retained earnings row gets the same fold, 10 + 40 = 50,
        // because this test answers both dates alike.
        Assert.Equal(50m, rows[1].ComparisonPeriodBalance);
    }

    [Fact]
    public async Task Each_balance_counts_every_posting_up_to_its_date()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // One posting falls in the year before the comparison date, one falls between that year's
        // start and the comparison date, and one falls after the comparison date.
        host.Connection.Answer = Answer(cmd => Report500DataServiceTests.Postings(cmd,
            (100, new DateTime(2023, 11, 5), 20m), (100, new DateTime(2024, 2, 10), 30m), (100, new DateTime(2024, 6, 1), 10m)));

        var sales = (await host.SendAsync<List<Report575DTO>>(new Report575DataRequest { ReportParameterDataId = 7 }, "GET")).Single(x => x.AccountId == 100);

        // The current balance counts all three postings, 20 + 30 + 10 = 60. The comparison balance
        // counts the two up to its date, 20 + 30 = 50, including the one from the earlier year, so
        // neither balance starts at a year boundary.
        Assert.Equal((60m, 50m), (sales.PeriodBalance, sales.ComparisonPeriodBalance));
    }

    /// <summary>
    /// Report 575 for company 5 in DKK at 2024-12-31 against 2024-03-31: a sales account (100), an unused one and the
    /// retained earnings (900, the company's equity account); the postings come from postings.
    /// </summary>
    private static Func<RecordingCommand, DataTable> Answer(Func<RecordingCommand, DataTable> postings) => cmd =>
    {
        // Branches are tried top to bottom, so a narrower test must stay above a broader one that
        // would also match the same SQL.
        var sql = cmd.CommandText;
        if (sql.StartsWith("SELECT \"RepId\""))
            return RecordingConnection.Table(new[] { "RepId" }, new object[] { 575 });
        // Date1 is the current date and Date2 the comparison date; Num1 is 1 and Num2 is 0, and
        // the RepParm rows below give each of these columns the parameter name the report reads.
        if (sql.Contains("FROM \"RepParmData\""))
            return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "ActiveCompId", "Date1", "Date2", "Num1", "Num2" },
                new object[] { 7, 1, 575, 1033, 5, new DateTime(2024, 12, 31), new DateTime(2024, 3, 31), 1, 0 });
        if (sql.Contains("FROM \"RepParm\""))
            return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                new object[] { 1, 575, "ActiveCompId", "CompId" }, new object[] { 2, 575, "Date1", "CurrentDate" },
                new object[] { 3, 575, "Date2", "ComparisonDate" }, new object[] { 4, 575, "Num1", "InclZero" },
                new object[] { 5, 575, "Num2", "SignTurnAround" });
        if (sql.Contains("DevStatus"))
            return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 575, "Balance comparison" });
        if (sql.StartsWith("SELECT \"CompID\""))
            return RecordingConnection.Table(new[] { "CompID" }, new object[] { 5 });
        if (sql.Contains("FROM \"EmpComp\""))
            return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
        // This check on the leading column must stay ahead of the EquityAccountID and
        // OperatingAccountID checks, which also match queries on "Comp".
        if (sql.StartsWith("SELECT \"CurrencyID\"") && sql.Contains("FROM \"Comp\""))
            return RecordingConnection.Table(new[] { "CurrencyID", "CurrencyTableID" }, new object[] { 2, 1 });
        if (sql.Contains("FROM \"Currency\""))
            return RecordingConnection.Table(new[] { "CurrencyID", "IsoCode", "IsReportingCurrency" }, new object[] { 2, "DKK", true });
        if (sql.Contains("EquityAccountID") && sql.Contains("FROM \"Comp\""))
            return RecordingConnection.Table(new[] { "EquityAccountID" }, new object[] { 900 });
        if (sql.Contains("OperatingAccountID") && sql.Contains("FROM \"Comp\""))
            return RecordingConnection.Table(new[] { "OperatingAccountID" }, new object[] { 800 });
        // Must come before the general "FinAccount" branch, which would otherwise answer this
        // company lookup with the account list.
        if (sql.StartsWith("SELECT \"CompId\"") && sql.Contains("FROM \"FinAccount\""))
            return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
        // Account 900 is the one the equity account query above names, and account 300 is the one
        // that no posting table mentions.
        if (sql.Contains("FROM \"FinAccount\""))
            return RecordingConnection.Table(new[] { "AccountId", "AccountNumber", "AccountDescription", "AccountType", "LineNumber" },
                new object[] { 100, "3000", "Sales", 24, 50 }, new object[] { 300, "1000", "Unused", 0, 30 },
                new object[] { 900, "9000", "Retained earnings", 2, 90 });
        if (sql.Contains("FROM \"FinPosting\""))
            return postings(cmd);
        return null;
    };
}
