using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Get(CreditorVouchersRequest) (moved from the left-out .2 into the built .33), as
/// FinanceAdministrationModule registers the service: without a forced page size it reads a counted page. .26's reject runs
/// the creditor invoice access check first: a voucher of a company that does not exist is refused before the reject procedure.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorVouchersTests
{
    [Fact]
    public async Task The_vouchers_of_the_company_are_read_with_their_count()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"VendInv\"") && !c.CommandText.Contains("COUNT")
            ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 9, 3, "V100" })
            : null;

        var found = await host.SendAsync<IReadOnlyCollection<CreditorInvoice>>(new CreditorVouchersRequest { CompanyId = 3, VoucherNumber = " V1 " }, "GET");

        Assert.Equal("V100", Assert.Single(found).VoucherNumber);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("COUNT"));
        var select = host.Connection.Commands.Last();
        Assert.Contains(3, select.Values.Values);
        Assert.Contains("%V1%", select.Values.Values);
    }

    [Fact]
    public async Task A_reject_of_a_voucher_of_a_company_that_does_not_exist_is_refused_before_the_reject_procedure()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new CreditorVoucherReject { CompanyId = 3, VoucherNumber = "V100", Comment = "wrong supplier" }, "POST"));

        Assert.Equal((int)MessageEnum.CompanyNotExist, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("VendInvReject"));
    }
}
