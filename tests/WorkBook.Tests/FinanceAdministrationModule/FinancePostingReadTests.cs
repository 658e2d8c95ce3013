/*
 * Reading posting 31 with no company named must return the posting. The single FinPosting query
 * must itself refer to EmpComp and carry 1 among its parameters.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's finance posting read (GeneralService.cs), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinancePostingReadTests
{
    [Fact]
    public async Task A_posting_is_read_only_among_the_companies_the_user_has_finance_access_to()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only FinPosting reads get a row and Comp and EmpComp get nothing, so the access limit
        // has to sit inside the posting query.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "PostId", "CompId" }, new object[] { 31, 1 }) : null;

        var posting = await host.SendAsync<FinancePosting>(new FinancePostingRequest { Id = 31 }, "GET");

        Assert.Equal(31, posting.Id);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinPosting\""));
        // EmpComp has to appear in the same SQL text as FROM "FinPosting", not in a separate
        // command.
        Assert.Contains("\"EmpComp\"", select.CommandText);
        Assert.Contains(1, select.Values.Values);
    }
}
