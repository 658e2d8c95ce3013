/*
 * Declares three read-only GET endpoints for creditor payment settings: the list of payment mode
 * types, a company's default payment definition, and a company's default payment method under a
 * chosen definition. Each class is a ServiceStack request. Its Route attribute binds it to a URL
 * and verb, and its IReturn type tells typed clients what to deserialize. The method lookup needs
 * a definition id in its path, so a client without one can fetch the default definition first.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

/// <summary>
/// Has no members, so the request carries nothing beyond its route and the whole type list is
/// returned.
/// </summary>
[Api("Get a list of all creditor payment mode types.")]
[Route("/finance/creditor/paymentmode/types", "GET", Summary = "Gets a list of all creditor payment modes.")]
public class CreditorPaymentModeTypesRequest : IReturn<List<PaymentModeCreditorType>>
{

}

[Api("Get a company's default creditor payment definition.")]
[Route("/finance/creditor/company/{CompanyId}/default/paymentdefinition", "GET", Summary = "Gets the default creditor payment definition from the company with the given ID.")]
public class DefaultCompanyCreditorPaymentDefinitionRequest : IReturn<PaymentModeCreditorCompany>
{
    /// <summary>
    /// Taken from the path segment, so CompanyId 7 resolves to
    /// /finance/creditor/company/7/default/paymentdefinition.
    /// </summary>
    [ApiMember(Name = "CompanyId", Description = "The ID of the company that you wish to get the default creditor " +
                                                 "payment definiton from.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }
}

[Api("Get a company's default creditor payment method.")]
[Route("/finance/creditor/company/{CompanyId}/paymentdefinition/{DefinitionId}/default/paymentmethod", "GET", Summary = "Gets the default creditor payment method from the company with the given ID.")]
public class DefaultCompanyCreditorPaymentMethodRequest : IReturn<PaymentModeVisualization>
{
    [ApiMember(Name = "CompanyId", Description = "The ID of the company that you wish to get the default creditor payment method from.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }

    /// <summary>
    /// Both ids are path segments, so CompanyId 3 and DefinitionId 5 give
    /// .../company/3/paymentdefinition/5/default/paymentmethod.
    /// </summary>
    [ApiMember(Name = "DefinitionId", Description = "The method is dependent upon the chosen definition.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int DefinitionId { get; set; }
}
