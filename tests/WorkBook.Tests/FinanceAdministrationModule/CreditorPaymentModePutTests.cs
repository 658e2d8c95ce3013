/*
 * Exercises the PUT that adds a creditor payment mode to a company from a payment mode type. Each
 * test builds its own host, whose recording connection answers by matching SQL text, and then
 * inspects the recorded commands. The first test traces how the inserted row's values are derived;
 * the second checks that an unknown type stops the request before any INSERT.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor payment mode put (moved from CreditorService.37 into CreditorService.9 under the route's verb),
/// as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentModePutTests
{
    [Fact]
    public async Task A_payment_mode_of_the_type_is_added_with_the_next_number_of_the_company_and_the_types_only_method()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Branch order matters: the COUNT query also names PayModeCrMethod, so it is matched
        // before the plain method read, which would otherwise answer the count with a method row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("INSERT INTO \"PayModeCrComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 77 })
            : c.CommandText.Contains("MAX(") ? RecordingConnection.Table(new[] { "Max" }, new object[] { 3 })
            : c.CommandText.Contains("FROM \"PayModeCrType\"") ? RecordingConnection.Table(new[] { "PayModeTypeId", "PayModeName", "DefaultFilePath" }, new object[] { 5, "Bank transfer", "/pay" })
            : c.CommandText.Contains("COUNT") && c.CommandText.Contains("\"PayModeCrMethod\"") ? RecordingConnection.Table(new[] { "Count" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"PayModeCrMethod\"") ? RecordingConnection.Table(new[] { "RecId", "PayModeTypeId", "PayMethodId" }, new object[] { 12, 5, 2 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        await host.SendAsync<CreditorPaymentProposalSetupVisualization>(new PaymentModeCreditorCompanyPutRequest { CompanyId = 1, TypeId = 5 }, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT INTO \"PayModeCrComp\""));
        // Worked values: MAX answers 3, so the next payment mode number is 4. COUNT answers 1, so
        // the type's only method, RecId 12, becomes the default method. The name and path are
        // copied from type 5's row.
        Assert.Equal((4, 1, 12, 5, "Bank transfer", "/pay"), ((int)insert.Values["PayModeId"], (int)insert.Values["CompId"], (int)insert.Values["DefaultPayMethodId"],
            (int)insert.Values["PayModeTypeId"], (string)insert.Values["PayModeName"], (string)insert.Values["FilePath"]));
    }

    [Fact]
    public async Task An_unknown_payment_mode_type_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only company reads are answered, so the PayModeCrType read is empty and type 5 is
        // unknown.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }) : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CreditorPaymentProposalSetupVisualization>(new PaymentModeCreditorCompanyPutRequest { CompanyId = 1, TypeId = 5 }, "PUT"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("INSERT"));
    }
}
