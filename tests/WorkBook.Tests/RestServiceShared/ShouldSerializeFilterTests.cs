/*
 * Runs the response filter twice over one response holding two banks, serializing each bank after
 * each run to see which fields survive. The session allows finance only for company 10, so bank 1
 * keeps its IBAN and bank 2 loses it. The second run adds the OnlyFields header and clears the
 * response's Items first. The second test checks that a financial partner with a bank keeps its
 * invoicing email for a finance user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.Host;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.GlobalFilters;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using Xunit;

namespace WorkBook.Tests.RestServiceShared;

/// <summary>
/// The response filter that trims what a response carries (059 ShouldSerializeFilter, registered by the composition
/// root): a DTO's own rule (a bank's account details only for a company the user may see finance of) and the
/// client's OnlyFields header both limit the fields that are serialized; where both apply, only fields in both stay.
/// </summary>
public class ShouldSerializeFilterTests
{
    [Fact]
    public async Task Bank_details_go_only_to_finance_users_and_OnlyFields_limits_the_rest()
    {
        // Bank 1 belongs to company 10, where the session allows finance; bank 2 belongs to
        // company 20, which has no entry in CompaniesAccess.
        var financeCompanyBank = new Bank { Id = 1, CompanyId = 10, Title = "Main", IBAN = "DK5000400440116243" };
        var otherCompanyBank = new Bank { Id = 2, CompanyId = 20, Title = "Other", IBAN = "DK6000400440116243" };
        var request = new BasicRequest(new object());
        var response = new BasicResponse(request) { Dto = new List<Bank> { financeCompanyBank, otherCompanyBank } };
        var session = new WorkBookUserSession { UserId = 5, UserAccountType = 3 };
        session.CompaniesAccess.Add(new EmployeeCompany { EmployeeId = 5, CompanyId = 10, AllowFinance = true });
        var context = new GlobalResponseFiltersContext { HttpRequest = request, HttpResponse = response, UserSession = session };

        // The banks are serialized with the plain JsonSerializer after the filter returns, so the
        // checks see the field rules the filter left in force.
        await new ShouldSerializeFilter().Handle(context, _ => Task.CompletedTask);

        Assert.Contains("DK5000400440116243", JsonSerializer.SerializeToString(financeCompanyBank));
        // Bank 2 loses only its IBAN; its Title still serializes.
        Assert.DoesNotContain("IBAN", JsonSerializer.SerializeToString(otherCompanyBank));
        Assert.Contains("\"Title\":\"Other\"", JsonSerializer.SerializeToString(otherCompanyBank));

        // "Id,IBAN" keeps both fields of bank 1. Bank 2 keeps only Id, because its IBAN is already
        // excluded by the finance rule, and fields must pass both rules.
        request.Headers["OnlyFields"] = "Id,IBAN";
        // With Items cleared, the second run's outcome comes from the new header rather than from
        // anything the first run stored there.
        response.Items.Clear();
        await new ShouldSerializeFilter().Handle(context, _ => Task.CompletedTask);

        Assert.Equal("{\"Id\":1,\"IBAN\":\"DK5000400440116243\"}", JsonSerializer.SerializeToString(financeCompanyBank));
        Assert.Equal("{\"Id\":2}", JsonSerializer.SerializeToString(otherCompanyBank));
    }

    [Fact]
    public async Task A_finance_user_gets_every_field_of_a_financial_partner_that_has_a_bank()
    {
        // The partner belongs to company 10, where finance is allowed, and has BankId 3.
        var partner = new FinancialPartner { Id = 7, CompanyId = 10, BankId = 3, InvoicingEmail = "pay@example.com" };
        var request = new BasicRequest(new object());
        var response = new BasicResponse(request) { Dto = new List<FinancialPartner> { partner } };
        var session = new WorkBookUserSession { UserId = 5, UserAccountType = 3 };
        session.CompaniesAccess.Add(new EmployeeCompany { EmployeeId = 5, CompanyId = 10, AllowFinance = true });
        var context = new GlobalResponseFiltersContext { HttpRequest = request, HttpResponse = response, UserSession = session };

        await new ShouldSerializeFilter().Handle(context, _ => Task.CompletedTask);

        Assert.Contains("pay@example.com", JsonSerializer.SerializeToString(partner));
    }
}
