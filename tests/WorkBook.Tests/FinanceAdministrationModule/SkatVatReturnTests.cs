/*
 * Updates the period dates of a Skat VAT return through a ModuleTestHost, with the certificate
 * loader registered as null so nothing reaches the tax authority. Host stubs return 5 of company 1
 * with the given frequency code and status 51, and a company setting of 1. The monthly case checks
 * that the written dates lose their time of day and carry the session user. The half-yearly case
 * expects a refusal and no UPDATE.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Integration.Skat.Logic.Settings;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Skat VAT returns (SkatService with 086's SkatLogic and 065's SkatIntegrationService), run as
/// FinanceAdministrationModule registers the service; no call reaches the tax authority.</summary>
[Collection(ModuleHostCollection.Name)]
public class SkatVatReturnTests
{
    private static ModuleTestHost Host(int frequencyCode)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<ISkatCertificatesLoader>(c => null);   // no key vault configured
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SKATVatReturn\"") ? RecordingConnection.Table(new[] { "Id", "CompanyId", "FrequencyCode", "Status" }, new object[] { 5, 1, frequencyCode, 51 })
            : c.CommandText.Contains("dbo.GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { "1" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Period_dates_are_written_as_whole_days_with_who_changed_them()
    {
        using var host = Host(frequencyCode: 7);   // monthly

        var vatReturn = await host.SendAsync<SkatVatReturnDto>(new SkatVatReturnUpdatePeriodDatesRequest
        {
            SkatVatReturnId = 5, PeriodFrom = new DateTime(2026, 4, 1, 9, 30, 0), PeriodTo = new DateTime(2026, 4, 30, 18, 0, 0),
        }, "PATCH");

        // The start's time of 09:30 is dropped, leaving midnight of the same day.
        Assert.Equal(new DateTime(2026, 4, 1), vatReturn.PeriodStartDate);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"SKATVatReturn\""));
        // The end's time of 18:00 is dropped the same way before it is written.
        Assert.Contains(new DateTime(2026, 4, 30), update.Values.Values);
        Assert.Contains(1, update.Values.Values);   // UpdateResourceId: the session's user
        Assert.Contains(5, update.Values.Values);
    }

    [Fact]
    public async Task Period_dates_of_a_reporting_frequency_that_computes_them_are_not_changed_by_hand()
    {
        using var host = Host(frequencyCode: 19);   // half-yearly reporting

        // Any exception type is accepted. What is checked is the message text and the absence of
        // an UPDATE.
        var ex = await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<SkatVatReturnDto>(new SkatVatReturnUpdatePeriodDatesRequest
        {
            SkatVatReturnId = 5, PeriodFrom = new DateTime(2026, 1, 1), PeriodTo = new DateTime(2026, 6, 30),
        }, "PATCH"));

        Assert.Contains("cannot be updated manually", ex.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
