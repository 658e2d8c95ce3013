/*
 * Reads the header visualization of one payment proposal for one company with a GET. The sibling
 * POST at .../visualization/company/remake returns the same type. Both ids are non-nullable ints
 * read as query parameters, so each binds as 0 when absent.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("A single creditor for payment proposal")]
[Route("/finance/creditor/paymentproposal/visualization/company", "GET")]
public class FinancialPartnerPaymentHeaderVisualizationRequest
    : IReturn<FinancialPartnerPaymentHeaderVisualization>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", ParameterType = "query", Format = "int32")]
    public int Id { get; set; }

    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", ParameterType = "query", Format = "int32")]
    public int CompanyId { get; set; }
}
