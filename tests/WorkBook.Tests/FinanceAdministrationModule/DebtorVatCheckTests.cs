/*
 * Exercises the debtor VAT-number check in two ways: through an account patch and through a direct
 * CheckVatRequest. Host loads the finance and settings modules and swaps in a no-op notification
 * sink and a Vies fake as the VAT client. It answers company setting 14 with the given value,
 * country 45 as an EU country with code DK, and debtor 12 with check type 1. The fake records
 * every country code and number it is asked about and returns a fixed answer. Tests can therefore
 * assert both what was sent and which result code reached the UPDATE or the response.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.ExternalViesVatService;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Settings.Module;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's CheckVatRequest (DebtorService.2), reached by the debtor patch as FinanceAdministrationModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorVatCheckTests
{
    private static ModuleTestHost Host(string companyVariable14, Vies vies)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new SettingsModule());
        // Notifications raised by the patch go to Channels, which drops them.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Container.Register<IVatServiceClient>(vies);
        // Setting reads are told apart by their bound values: only a read that carries "14" gets
        // the test's value, and every other company setting gets "0".
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { c.Values.Values.Contains("14") ? companyVariable14 : "0" })
            : c.CommandText.Contains("FROM \"Country\"") ? RecordingConnection.Table(new[] { "CountryId", "Iso2Cd", "EuCountry" }, new object[] { 45, "DK", true })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccNo", "ArpAccType", "ArpAccName", "CountryId", "PublicRegNoCheckType" }, new object[] { 12, 1, "100", 1, "Debtor A", 45, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    /// <summary>
    /// Only Id and PublicRegistrationNumber are patched, so the other debtor fields come from the
    /// ArpAccount row.
    /// </summary>
    private static Task<FinancialPartner> PatchVatNumber(ModuleTestHost host, string number) =>
        host.SendAsync<FinancialPartner>(new AccountPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "12", ["PublicRegistrationNumber"] = number } }, "PATCH");

    [Fact]
    public async Task The_debtor_patch_stores_the_VIES_answer_for_the_number_without_separators_and_country_prefix()
    {
        // A false answer from VIES is the case that the patch must store as 3.
        var vies = new Vies(valid: false);
        using var host = Host("1", vies);

        // The lower-case prefix, spaces, dot and dash are there to prove they are stripped: "dk
        // 12.34-56 78" must reach VIES as DK and 12345678.
        await PatchVatNumber(host, "dk 12.34-56 78");

        Assert.Equal(("DK", "12345678"), Assert.Single(vies.Asked));
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"PublicRegNoCheck\"", update.CommandText);
        // The UPDATE must write PublicRegNoCheck with the value 3 for the false answer.
        Assert.Contains(3, update.Values.Values);
    }

    [Fact]
    public async Task Without_company_variable_14_VIES_is_not_asked_and_the_number_counts_as_not_checked()
    {
        // The fake would answer valid, so a stored 1 together with an empty Asked list shows that
        // VIES was never called.
        var vies = new Vies(valid: true);
        using var host = Host("0", vies);

        await PatchVatNumber(host, "DK12345678");

        Assert.Empty(vies.Asked);
        // 1 is the not-checked code, and it is written even though the fake would have answered
        // valid.
        Assert.Contains(1, Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE")).Values.Values);
    }

    [Fact]
    public async Task Another_check_type_or_an_unanswered_call_is_not_checked_and_a_valid_number_is_valid()
    {
        using var host = Host("1", new Vies(valid: null));

        // Check type 2 is answered with 1 however VIES would answer.
        Assert.Equal(1, await host.SendAsync<int>(new CheckVatRequest { CountryId = 45, PublicRegistrationNumber = "12345678", PublicRegistrationNumberCheckType = 2 }, "GET"));
        // Check type 1 with a null answer from VIES also gives 1.
        Assert.Equal(1, await host.SendAsync<int>(new CheckVatRequest { CountryId = 45, PublicRegistrationNumber = "12345678", PublicRegistrationNumberCheckType = 1 }, "GET"));
        // Registering a new fake replaces the client for the next request on the same host.
        host.Container.Register<IVatServiceClient>(new Vies(valid: true));
        // With a true answer, check type 1 gives 2.
        Assert.Equal(2, await host.SendAsync<int>(new CheckVatRequest { CountryId = 45, PublicRegistrationNumber = "12345678", PublicRegistrationNumberCheckType = 1 }, "GET"));
    }

    /// <summary>The EU VIES service's answer for the test, with the numbers it was asked about.</summary>
    private sealed class Vies(bool? valid) : IVatServiceClient
    {
        /// <summary>
        /// Each call adds its country code and number, in the order the calls were made.
        /// </summary>
        public List<(string, string)> Asked { get; } = new();

        public Task<bool?> CheckVatNumberAsync(string countryCode, string vatNumber)
        {
            Asked.Add((countryCode, vatNumber));
            return Task.FromResult(valid);
        }

        /// <summary>
        /// The request-object overload throws, so a test fails if the code under test takes that
        /// path.
        /// </summary>
        public Task<CheckVatNumberResponse> CheckVatNumberAsync(CheckVatNumberRequest request) => throw new System.NotSupportedException();
    }

    /// <summary>
    /// Acts as both sink factory and sink: it hands out itself and ignores every notification.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
