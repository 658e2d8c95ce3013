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
/// 045's finance report 500 as ReportModule registers it: the company's accounts between the line numbers of the from
/// and to accounts are read from FinAccount (GetFinanceAccountsExpression), get their period balance rounded to even
/// cents and split into debit / credit; with "InclZero" set, posting accounts without a balance are dropped while sum
/// lines stay and get their line feed; the year-to-date columns count from the start of the financial year.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report500DataServiceTests
{
    [Fact]
    public async Task Accounts_of_the_line_range_get_their_balances_and_those_without_are_dropped()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = Answer(new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 3, 31), 1, 1, 0, 100, 300, 0, 0m }, cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"LineNum\"") && sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "LineNum" }, new object[] { cmd.Values.Values.Contains(100) ? 10 : 30 });
            if (sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "AccId", "AccNo", "AccDesc", "AccType", "LineNum", "ReportLineFeed" },
                    new object[] { 100, "1000", "Sales", 0, 10, null }, new object[] { 200, "2000", "Unused", 0, 20, null },
                    new object[] { 250, "2500", "Total", 3, 25, null });
            if (sql.Contains("FROM \"FinYear\""))
                return RecordingConnection.Table(new[] { "StartDate" }, new object[] { new DateTime(2024, 1, 1) });
            if (sql.Contains("FROM \"FinPosting\""))
                return RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" }, new object[] { 100, -1234.565m });
            return null;
        });

        var rows = await host.SendAsync<List<Report500DTO>>(new Report500DataRequest { ReportParameterDataId = 7 }, "GET");

        Assert.Equal(new[] { (100, false), (250, false), (250, true) }, rows.Select(x => (x.AccId, x.IsLineFeed)));
        Assert.Equal((-1234.56m, (decimal?)null, 1234.56m), (rows[0].PerBal.Value, rows[0].PerBalDb, rows[0].PerBalCr.Value));
        var accounts = host.Connection.Commands.Single(x => x.CommandText.Contains("FROM \"FinAccount\"") && x.CommandText.Contains("\"AccDesc\""));
        Assert.Equal(new object[] { 5, 10, 30 }, accounts.Values.Values.ToArray());
    }

    [Fact]
    public async Task A_sum_line_gets_the_balance_of_all_its_posting_accounts_also_those_outside_the_line_range()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = Answer(new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 3, 31), 0, 0, 0, 100, 250, 0, 0m }, cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"LineNum\"") && sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "LineNum" }, new object[] { cmd.Values.Values.Contains(100) ? 20 : 30 });
            if (sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "AccId", "AccNo", "AccDesc", "AccType", "LineNum", "ReportLineFeed" },
                    new object[] { 100, "1000", "Sales", 0, 20, null }, new object[] { 250, "2500", "Total", 3, 30, null });
            if (sql.Contains("FROM \"FinYear\""))
                return RecordingConnection.Table(new[] { "StartDate" }, new object[] { new DateTime(2024, 1, 1) });
            // The total (250) sums account 100 of the range and account 150 on a line before it; the mapping rows are
            // answered as the query's filter on the requested ids (summation or posting account) picks them.
            if (sql.Contains("FROM \"FinAccTypeSumRefList\""))
                return RecordingConnection.Table(new[] { "SumAccId", "PostAccId" },
                    new[] { new object[] { 250, 100 }, new object[] { 250, 150 } }.Where(x => cmd.Values.Values.Contains(x[sql.Contains("\"PostAccId\" = Ids") ? 1 : 0])).ToArray());
            // An account's postings are answered only when the query asks for that account.
            if (sql.Contains("FROM \"FinPosting\""))
                return RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" },
                    new[] { new object[] { 100, 40m }, new object[] { 150, 2m } }.Where(x => cmd.Values.Values.Contains(x[0])).ToArray());
            return null;
        });

        var rows = await host.SendAsync<List<Report500DTO>>(new Report500DataRequest { ReportParameterDataId = 7 }, "GET");

        Assert.Equal((40m, 42m), (rows.Single(x => x.AccId == 100 && !x.IsLineFeed).PerBal.Value, rows.Single(x => x.AccId == 250 && !x.IsLineFeed).PerBal.Value));
    }

    [Fact]
    public async Task The_year_to_date_balances_count_from_the_start_of_their_financial_year()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = Answer(new object[] { new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 0, 0, 0, 100, 100, 0, 0m }, cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"LineNum\"") && sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "LineNum" }, new object[] { 10 });
            if (sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "AccId", "AccNo", "AccDesc", "AccType", "LineNum", "ReportLineFeed" },
                    new object[] { 100, "1000", "Sales", 0, 10, null });
            // Financial years run with the calendar year.
            if (sql.Contains("FROM \"FinYear\""))
                return RecordingConnection.Table(new[] { "StartDate" }, new object[] { new DateTime(cmd.Values.Values.OfType<DateTime>().First().Year, 1, 1) });
            if (sql.Contains("FROM \"FinPosting\""))
                return Postings(cmd, (100, new DateTime(2023, 1, 20), 5m), (100, new DateTime(2023, 3, 5), 7m),
                    (100, new DateTime(2024, 1, 15), 60m), (100, new DateTime(2024, 3, 10), 40m));
            return null;
        });

        var row = (await host.SendAsync<List<Report500DTO>>(new Report500DataRequest { ReportParameterDataId = 7 }, "GET")).Single();

        Assert.Equal((40m, 100m, 12m), (row.PerBal.Value, row.UltBal.Value, row.LastYearYTDBalance.Value));
    }

    /// <summary>
    /// The sums by account of the postings that a FinPosting query asks for: the accounts among its values, dated up to
    /// its latest date and, where it has a second date, from its earliest.
    /// </summary>
    internal static DataTable Postings(RecordingCommand cmd, params (int Account, DateTime Date, decimal Amount)[] postings)
    {
        var dates = cmd.Values.Values.OfType<DateTime>().ToList();
        return RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" }, postings
            .Where(p => cmd.Values.Values.Contains(p.Account) && p.Date <= dates.Max() && (dates.Count < 2 || p.Date >= dates.Min()))
            .GroupBy(p => p.Account).Select(g => new object[] { g.Key, g.Sum(p => p.Amount) }).ToArray());
    }

    /// <summary>
    /// Report 500's parameters (Date1 FromDate, Date2 ToDate, Num1 InclZero, Num2 ReportPageBreak, Num3 SignTurnAround,
    /// Num4 FromAccount, Num5 ToAccount, Num6 ShowComparisonColumn, Money1 ShowSumOnly) and company 5 in DKK; the
    /// accounts, years and postings come from finance.
    /// </summary>
    private static Func<RecordingCommand, DataTable> Answer(object[] parameters, Func<RecordingCommand, DataTable> finance) => cmd =>
    {
        var sql = cmd.CommandText;
        if (sql.StartsWith("SELECT \"RepId\""))
            return RecordingConnection.Table(new[] { "RepId" }, new object[] { 500 });
        if (sql.Contains("FROM \"RepParmData\""))
            return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "OutputCurrencyID", "ActiveCompId", "Date1", "Date2", "Num1", "Num2", "Num3", "Num4", "Num5", "Num6", "Money1" },
                new object[] { 7, 1, 500, 1033, 2, 5 }.Concat(parameters).ToArray());
        if (sql.Contains("FROM \"RepParm\""))
            return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                new object[] { 1, 500, "ActiveCompId", "CompId" }, new object[] { 2, 500, "Date1", "FromDate" },
                new object[] { 3, 500, "Date2", "ToDate" }, new object[] { 6, 500, "Num1", "InclZero" },
                new object[] { 7, 500, "Num2", "ReportPageBreak" }, new object[] { 8, 500, "Num3", "SignTurnAround" },
                new object[] { 9, 500, "Num4", "FromAccount" }, new object[] { 10, 500, "Num5", "ToAccount" },
                new object[] { 11, 500, "Num6", "ShowComparisonColumn" }, new object[] { 12, 500, "Money1", "ShowSumOnly" });
        if (sql.Contains("DevStatus"))
            return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 500, "Profit and loss" });
        if (sql.StartsWith("SELECT \"CompID\""))
            return RecordingConnection.Table(new[] { "CompID" }, new object[] { 5 });
        if (sql.Contains("FROM \"EmpComp\""))
            return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
        if (sql.StartsWith("SELECT \"CurrencyID\"") && sql.Contains("FROM \"Comp\""))
            return RecordingConnection.Table(new[] { "CurrencyID", "CurrencyTableID" }, new object[] { 2, 1 });
        if (sql.Contains("FROM \"Currency\""))
            return RecordingConnection.Table(new[] { "CurrencyID", "IsoCode", "IsReportingCurrency" }, new object[] { 2, "DKK", true });
        return finance(cmd);
    };
}
