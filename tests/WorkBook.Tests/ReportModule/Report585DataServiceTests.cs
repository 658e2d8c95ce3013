/*
 * Runs report 585 through ReportModule and checks that an account without a secondary account
 * stops the report. The scripted connection gives two balance accounts. Account 100 is linked to
 * secondary chart 9, and account 200 has a null link. A message template and an account-number
 * lookup supply the error text. Posting queries get no table here; the test only checks that one
 * was issued before the refusal. It also checks that the account number was looked up for the
 * unlinked account alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's report 585 (the trial balance on the secondary chart of accounts) as ReportModule registers it: after the
/// company's balances are read, every operating and balance account must be linked to a secondary account, or the
/// whole report is refused with the numbers of the accounts that lack the link.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report585DataServiceTests
{
    [Fact]
    public async Task An_account_without_a_secondary_account_refuses_the_report()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // Answers by SQL text in order. The final "FinAccount" branch only gets queries that the
        // SecondaryChartOfAccountsId and AccNo checks above did not claim.
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 585 });
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "ActiveCompId", "OutputCurrencyID", "Date1", "Num1" },
                    new object[] { 7, 1, 585, 1033, 5, 2, new DateTime(2024, 6, 30), 0 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 585, "ActiveCompId", "CompId" }, new object[] { 2, 585, "Date1", "ToDate" },
                    new object[] { 3, 585, "Num1", "RemoveZeroBalance" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 585, "Secondary chart of accounts" });
            if (sql.StartsWith("SELECT \"CompID\""))
                return RecordingConnection.Table(new[] { "CompID" }, new object[] { 5 });
            if (sql.Contains("FROM \"EmpComp\""))
                return RecordingConnection.Table(new[] { "CompId" }, new object[] { 5 });
            if (sql.StartsWith("SELECT \"CurrencyID\"") && sql.Contains("FROM \"Comp\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "CurrencyTableID" }, new object[] { 2, 1 });
            if (sql.Contains("FROM \"Currency\""))
                return RecordingConnection.Table(new[] { "CurrencyID", "IsoCode", "IsReportingCurrency" }, new object[] { 2, "DKK", true });
            if (sql.Contains("FROM \"FinYear\""))
                return RecordingConnection.Table(new[] { "StartDate" }, new object[] { new DateTime(2024, 1, 1) });
            // A DBNull link marks account 200 as missing its secondary account; account 100
            // carries a link and must not be reported.
            if (sql.Contains("\"SecondaryChartOfAccountsId\""))
                return RecordingConnection.Table(new[] { "Id", "SecondaryChartOfAccountsId" }, new object[] { 100, 9 }, new object[] { 200, DBNull.Value });
            // The {0} in this template is where the looked-up account numbers go.
            if (sql.Contains("GetMsgTxt"))
                return RecordingConnection.Table(new[] { "Text" }, new object[] { "Accounts without a secondary account: {0}" });
            // Answers any account-number query with "2000". The assertions below pin down that
            // only account 200's id was sent with it.
            if (sql.Contains("\"AccNo\""))
                return RecordingConnection.Table(new[] { "AccNo" }, new object[] { "2000" });
            if (sql.Contains("FROM \"FinAccount\""))
                return RecordingConnection.Table(new[] { "AccountId", "AccountDescription", "LineNumber", "AccountType" },
                    new object[] { 100, "Bank", 10, 4 }, new object[] { 200, "Loan", 20, 4 });
            return null;
        };

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<List<Report585DTO>>(new Report585DataRequest { ReportParameterDataId = 7 }, "GET"));

        // Only the end of the message is checked, which is where the filled-in template lands.
        Assert.EndsWith("Accounts without a secondary account: 2000", error.Message);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinPosting\""));   // the balances were read first
        // Exactly one number lookup is allowed. Its only int parameter must be 200, so the linked
        // account 100 is never looked up.
        var numbers = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"AccNo\""));
        Assert.Equal(new object[] { 200 }, numbers.Values.Values.Where(v => v is int).ToArray());
    }
}
