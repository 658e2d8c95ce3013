/*
 * Rebuilds the header visualization of one payment proposal for a company through a POST on the
 * company/remake path. It returns the same type as the plain GET on visualization/company. Id and
 * CompanyId are int values, so an omitted one binds as 0.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Route("/finance/creditor/paymentproposal/visualization/company/remake", "POST")]
public class FinancialPartnerPaymentHeaderVisualizationRecalcRequest
    : IReturn<FinancialPartnerPaymentHeaderVisualization>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", ParameterType = "query", Format = "int32")]
    public int Id { get; set; }

    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", ParameterType = "query", Format = "int32")]
    public int CompanyId { get; set; }
}
