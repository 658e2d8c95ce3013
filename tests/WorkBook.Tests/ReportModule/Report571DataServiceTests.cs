/*
 * Runs report 571's data service against a recording connection that answers each command by its
 * SQL text and that lets only the first account query return accounts. The saved row is mapped to
 * parameter names by the RepParm rows, so the mapping, not the column position, decides which
 * value the service reads as the company, the date and each flag. The assertions cover the
 * accounts that survive, cent rounding of a half-cent amount, the split of signed sums into debit
 * and credit, and the company and date bound into the posting query.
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
/// 045's trial balance (report 571) as ReportModule registers it: the report reads its saved parameters by their
/// names (ReportParameter.Name, column ParmName, which carries [IgnoreDataMember] and so is still a column), sums the
/// company's postings per account up to the date, rounds to even cents and drops accounts with no balance when asked.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report571DataServiceTests
{
    [Fact]
    public async Task The_trial_balance_reads_its_parameters_by_name_and_sums_the_postings_per_account()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // Counts FinAccount queries; only the first one gets the account list, and later ones fall
        // through to null.
        var accountLists = 0;
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 571 });
            // Output currency 2, company 5, date 31 December 2024, Num1 0 and Num2 1.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "OutputCurrencyID", "ActiveCompId", "Date1", "Num1", "Num2" },
                    new object[] { 7, 1, 571, 1033, 2, 5, new DateTime(2024, 12, 31), 0, 1 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 571, "ActiveCompId", "CompId" },
                    new object[] { 2, 571, "Date1", "ToDate" },
                    new object[] { 3, 571, "Num1", "ReportPageBreak" },
                    new object[] { 4, 571, "Num2", "InclZero" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 571, "Trial balance" });
            if (sql.StartsWith("SELECT \"CompID\""))
                return RecordingConnection.Table(new[] { "CompID" }, new object[] { 5 });
            if (sql.Contains("FROM \"EmpComp\""))
                return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
            if (sql.StartsWith("SELECT \"CurrencyID\"") && sql.Contains("FROM \"Comp\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "CurrencyTableID" }, new object[] { 2, 1 });
            if (sql.Contains("FROM \"Currency\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "IsoCode", "IsReportingCurrency" }, new object[] { 2, "DKK", true });
            // && evaluates left to right, so the counter increases only for commands that read
            // FinAccount.
            if (sql.Contains("FROM \"FinAccount\"") && ++accountLists == 1)
                return RecordingConnection.Table(new[] { "AccountId", "AccountDescription", "LineNumber" },
                    new object[] { 100, "Cash", 10 }, new object[] { 200, "Debtors", 20 }, new object[] { 300, "Unused", 30 });
            // The finance year containing the date starts on 1 January 2024.
            if (sql.Contains("FROM \"FinYear\""))
                return RecordingConnection.Table(new[] { "StartDate" }, new object[] { new DateTime(2024, 1, 1) });
            // 1234.565 for account 100 checks rounding; -50 for account 200 checks the credit
            // side; account 300 gets no posting.
            if (sql.Contains("FROM \"FinPosting\""))
                return RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" }, new object[] { 100, 1234.565m }, new object[] { 200, -50m });
            return null;
        };

        var rows = await host.SendAsync<List<Report571DTO>>(new Report571DataRequest { ReportParameterDataId = 7 }, "GET");

        // Account 300 has no postings and is absent from the rows.
        Assert.Equal(new[] { 100, 200 }, rows.Select(x => x.AccountId));
        // 1234.565 lies halfway between 1234.56 and 1234.57, and rounding to even keeps 1234.56.
        Assert.Equal(1234.56m, rows[0].DebitBalance);
        // The negative sum of -50 appears as a positive credit balance of 50.
        Assert.Equal(50m, rows[1].CreditBalance);
        // Each row carries the DKK currency code and the saved date as its as-of date.
        Assert.All(rows, x => Assert.Equal(("DKK", new DateTime(2024, 12, 31)), (x.CurrencyCode, x.AsOfDate)));
        var postings = host.Connection.Commands.First(x => x.CommandText.Contains("FROM \"FinPosting\""));
        // Company 5 and the date must both be bound into the posting query.
        Assert.Contains(5, postings.Values.Values);
        Assert.Contains(new DateTime(2024, 12, 31), postings.Values.Values);
    }
}
