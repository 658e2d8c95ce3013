/*
 * Postings of journal 12 in company 1 are listed. The journal read answers journal 5, the posting
 * read answers posting 40, and Comp and EmpComp grant company 1. The one FinPosting query must
 * filter on both JournNo and CompId with parameters.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's postings of a journal by its number (GeneralService.17), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinancePostingsByJournalNumberTests
{
    [Fact]
    public async Task The_postings_of_the_journals_company_and_number_are_listed()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // "FROM \"FinJournal\"" with its closing quote does not match FinPosting text, so each
        // branch answers its own table.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "CompId", "JournNo" }, new object[] { 5, 1, 12 })
            : c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "PostId", "CompId", "JournNo" }, new object[] { 40, 1, 12 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var postings = await host.SendAsync<List<FinancePosting>>(new FinancePostingsByJournalNumberRequest { CompanyId = 1, JournalNumber = 12 }, "GET");

        // Assert.Single also fails if more than one posting comes back, so exactly posting 40 must
        // be listed.
        Assert.Equal(40, Assert.Single(postings).Id);
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinPosting\""));
        // Both filters must be parameters ("= @"). The journal number alone does not identify the
        // postings across companies.
        Assert.Contains("\"JournNo\" = @", query.CommandText);
        Assert.Contains("\"CompId\" = @", query.CommandText);
    }
}
