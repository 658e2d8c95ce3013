/*
 * Tests the payment identifying number check, which runs the VendInvCheckPayIdentifyingNum
 * procedure and answers with the numbers it gives back. Host fakes the procedure through its
 * parameters and lets each test choose the return value: 0 for an accepted number and 60123 for a
 * refusal.
 */
using System.Data.Common;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment identifying number check (CreditorInvoiceService.12: dbo.VendInvCheckPayIdentifyingNum), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class VendorInvoicePaymentIdentifyingNumberCheckTests
{
    private static ModuleTestHost Host(object returnCode)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
        {
            // Only the procedure is touched. The fake writes a 12-character number into
            // PayIdentifyingNum and the chosen code into ReturnValue, and every command gets null
            // for its table.
            if (c.CommandText == "VendInvCheckPayIdentifyingNum")
                foreach (DbParameter p in c.Parameters)
                    p.Value = p.ParameterName.TrimStart('@') switch { "PayIdentifyingNum" => "000012345678", "ReturnValue" => returnCode, _ => p.Value };
            return null;
        };
        return host;
    }

    [Fact]
    public async Task The_numbers_are_answered_as_the_check_gives_them_back()
    {
        using var host = Host(returnCode: 0);

        var response = await host.SendAsync<CreditorInvoicePaymentIdentifyingNumberCheckResponse>(
            new VendorInvoicePaymentIdentifyingNumberCheckRequest { PaymentMethodId = 71, PaymentIdentifyingNumber = "12345678", PaymentCreditorNumber = "87654321" });

        // The 8-digit input comes back as the value the procedure wrote. The creditor number,
        // which the fake leaves alone, comes back as sent.
        Assert.Equal("000012345678", response.PaymentIdentifyingNumber);
        Assert.Equal("87654321", response.PaymentCreditorNumber);
        var check = Assert.Single(host.Connection.Commands, c => c.CommandText == "VendInvCheckPayIdentifyingNum");
        // PaymentMethodId reaches the procedure as PayMethodId.
        Assert.Equal(71, check.Values["PayMethodId"]);
    }

    [Fact]
    public async Task A_refusal_of_the_check_is_raised()
    {
        using var host = Host(returnCode: 60123);

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<CreditorInvoicePaymentIdentifyingNumberCheckResponse>(
            new VendorInvoicePaymentIdentifyingNumberCheckRequest { PaymentMethodId = 71, PaymentIdentifyingNumber = "1" }));
    }
}
