/*
 * Lists the line visualizations of one payment proposal for one company. Both ids are placeholders
 * in the route, so CompanyId 3 and Id 40 resolve to
 * /finance/creditor/paymentproposal/visualization/company/3/lines/40.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("A list of creditors for payment proposal")]
[Route("/finance/creditor/paymentproposal/visualization/company/{CompanyId}/lines/{Id}", "GET")]
public class FinancialPartnerPaymentLinesVisualizationRequest
    : IReturn<List<FinancialPartnerPaymentLineVisualization>>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartner",
        IsRequired = true, DataType = "integer", ParameterType = "query", Format = "int32")]
    public int Id { get; set; }

    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", ParameterType = "query", Format = "int32")]
    public int CompanyId { get; set; }
}
