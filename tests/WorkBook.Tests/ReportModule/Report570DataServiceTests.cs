/*
 * Runs report 570's data service against a recording connection that answers each query by its SQL
 * text. The answers trace one path: the saved parameters, the company and its reporting currency,
 * the fixed profit account, the posting accounts it sums, translated descriptions, the account
 * list, and the period's postings. The test then checks which rows remain and their balances,
 * including the group total derived from two posting accounts. It also checks the bound period
 * start and that no recorded command aliases a column as "Type".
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
/// 045's operating statement (report 570) as ReportModule registers it: the period's balances of the posting accounts
/// that the fixed profit accounts stand for, a group calculation row with the total of the accounts it sums, the
/// account descriptions in the report's language, and operating rows without a balance dropped.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report570DataServiceTests
{
    [Fact]
    public async Task The_operating_statement_sums_the_period_per_account_and_per_group_calculation()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 570 });
            // Company 5, 1 January to 31 March 2024, with Num1 1033, Num2 1 and Num3 through Num5
            // set to 0.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "ActiveCompId", "Date1", "Date2", "Num1", "Num2", "Num3", "Num4", "Num5" },
                    new object[] { 7, 1, 570, 1033, 5, new DateTime(2024, 1, 1), new DateTime(2024, 3, 31), 1033, 1, 0, 0, 0 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 570, "ActiveCompId", "CompId" }, new object[] { 2, 570, "Date1", "FromDate" },
                    new object[] { 3, 570, "Date2", "ToDate" },
                    new object[] { 5, 570, "Num2", "InclZero" }, new object[] { 6, 570, "Num3", "SignTurnAround" },
                    new object[] { 7, 570, "Num4", "ShowComparisonColumn" }, new object[] { 8, 570, "Num5", "ShowSumOnly" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 570, "Operating statement" });
            // Company 5 uses currency 2 and closes its financial year on 31 December 2024.
            if (sql.Contains("FROM \"Comp\"") && sql.Contains("\"LastDayInFinancialYear\""))
                return RecordingConnection.Table(new[] { "CompID", "CurrencyID", "LastDayInFinancialYear" }, new object[] { 5, 2, new DateTime(2024, 12, 31) });
            // Company access and the currency chain resolve to DKK for company 5.
            if (sql.StartsWith("SELECT \"CompID\""))
                return RecordingConnection.Table(new[] { "CompID" }, new object[] { 5 });
            if (sql.Contains("FROM \"EmpComp\""))
                return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
            if (sql.StartsWith("SELECT \"CurrencyID\"") && sql.Contains("FROM \"Comp\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "CurrencyTableID" }, new object[] { 2, 1 });
            if (sql.Contains("FROM \"Currency\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "IsoCode", "IsReportingCurrency" }, new object[] { 2, "DKK", true });
            // A FinAccount query that mentions "Fixed" gets account 900 as the fixed profit
            // account.
            if (sql.Contains("FROM \"FinAccount\"") && sql.Contains("\"Fixed\""))
                return RecordingConnection.Table(new[] { "AccId" }, new object[] { 900 });
            // Account 900 sums posting accounts 100 and 101.
            if (sql.Contains("FROM \"FinAccTypeSumRefList\""))
                return RecordingConnection.Table(new[] { "SumAccId", "PostAccId" }, new object[] { 900, 100 }, new object[] { 900, 101 });
            // Only account 100 has a translated description.
            if (sql.Contains("FROM \"FinAccountLang\""))
                return RecordingConnection.Table(new[] { "AccId", "AccDescTranslation" }, new object[] { 100, "Sales (en)" });
            // Posting accounts 100, 101 and 102 (type 18) come before group account 900 (type 14)
            // by line number: 10, 15, 16, 20.
            if (sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "AccId", "AccNo", "AccDesc", "AccType", "LineNum" },
                    new object[] { 100, "1000", "Sales", 18, 10 }, new object[] { 101, "1010", "Discounts", 18, 15 },
                    new object[] { 102, "1020", "Unused", 18, 16 }, new object[] { 900, "1999", "Gross", 14, 20 });
            // Account 100 gets 300 and account 101 gets -50; account 102 gets no posting.
            if (sql.Contains("FROM \"FinPosting\""))
                return RecordingConnection.Table(new[] { "FinanceAccountId", "Amount" }, new object[] { 100, 300m }, new object[] { 101, -50m });
            return null;
        };

        var rows = await host.SendAsync<List<Report570DTO>>(new Report570DataRequest { ReportParameterDataId = 7 }, "GET");

        // Account 102 has no balance and is dropped, and group account 900 follows in line order.
        Assert.Equal(new[] { 100, 101, 900 }, rows.Select(x => x.AccId));
        // The group row sums its accounts: 300 + (-50) = 250.
        Assert.Equal(new decimal?[] { 300m, -50m, 250m }, rows.Select(x => x.PerBal));
        // The translation replaces "Sales", and the currency code comes from currency 2.
        Assert.Equal(("Sales (en)", "DKK"), (rows[0].AccDesc, rows[0].CurrencyCode));
        var postings = host.Connection.Commands.First(x => x.CommandText.Contains("FROM \"FinPosting\""));
        // The period's first day must be bound into the posting query.
        Assert.Contains(new DateTime(2024, 1, 1), postings.Values.Values);
        // No recorded command may alias a column as "Type".
        Assert.DoesNotContain(host.Connection.Sql, x => x.Contains("AS \"Type\""));
    }
}
