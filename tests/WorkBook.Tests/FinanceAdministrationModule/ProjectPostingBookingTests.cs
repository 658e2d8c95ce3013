using System;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's project posting (ProjectPostingsSuggestionsService: the FennoRel piece's booking handlers over .BookingDates's
/// ProjectPostingAsync), run as FinanceAdministrationModule registers the service: a material booking runs
/// FinProjectPosting with only the material flag set and answers the journal number the procedure hands back in it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProjectPostingBookingTests
{
    [Fact]
    public async Task A_material_booking_answers_the_journal_number_of_its_flag()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
        {
            if (c.CommandText == "FinProjectPosting") ((DbParameter)c.Parameters["PostMat"]).Value = 88;
            return c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }) : null;
        };

        var journal = await host.SendAsync<int>(new MaterialsBookingRequest { CompanyId = 1, EndDate = new DateTime(2026, 11, 30) });

        Assert.Equal(88, journal);
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinProjectPosting");
        Assert.Equal(1, proc.Values["CompanyId"]);
        Assert.Equal(new[] { "PostMat" }, new[] { "PostVouch", "PostTime", "PostMat", "PostRegu", "PostSales", "PostJobClose", "PostInterComp", "PostCrossCompanyVouchers" }.Where(f => !Equals(proc.Values[f], false)));
    }
}
