/*
 * Posts a substitute approver update for company 4 through the module and checks that the only
 * command issued is the ApprovalSubstituteUpdate procedure, called with the user id and the
 * requested company id.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor invoice substitute approver update (FennoRel CreditorInvoiceApproverService), as FinanceAdministrationModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceSubstituteApproverTests
{
    [Fact]
    public async Task The_substitute_approvers_of_the_requested_company_are_updated_for_the_user()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        var response = await host.SendAsync<GenericVoidResponse>(new CreditorInvoiceUpdateSubstituteApproversByCompanyIdRequest { CompanyId = 4 }, "POST");

        Assert.True(response.Success);
        // Assert.Single fails if any other command, such as a read, is issued before or after the
        // procedure.
        var procedure = Assert.Single(host.Connection.Commands);
        Assert.Equal("ApprovalSubstituteUpdate", procedure.CommandText);
        // The request carries no user, so the UserId of 1 comes from the host side and not from
        // the request.
        Assert.Equal((1, 4), ((int)procedure.Values["UserId"], (int)procedure.Values["CompanyId"]));
    }
}
