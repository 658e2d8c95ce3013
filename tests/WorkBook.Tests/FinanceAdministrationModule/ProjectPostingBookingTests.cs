using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's project posting (ProjectPostingsSuggestionsService: the FennoRel piece's booking handlers over .BookingDates's
/// ProjectPostingAsync), run as FinanceAdministrationModule registers the service: a material booking runs
/// FinProjectPosting with only the material flag set and answers the journal number the procedure hands back in it;
/// the running bookings list (.BookingDates) holds only the companies the user has finance access to.</summary>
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

    [Fact]
    public async Task Running_bookings_are_read_only_for_the_companies_the_user_has_finance_access_to()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        await host.SendAsync<List<RunningBookingVisualization>>(new RunningBookingVisualizationRequest(), "GET");

        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinProjectPostingRunningView\""));
        Assert.Contains("\"CompId\" = ", read.CommandText);
        Assert.Equal(new object[] { 1 }, read.Values.Values);
    }
}
