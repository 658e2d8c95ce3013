/*
 * Fetches per-creditor summation rows for creditor payment proposals as a list.
 * FinancialPartnerPaymentPayId is nullable and optional, so a request without it leaves the value
 * null.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("A list of the creditor summation")]
[Route("/finance/creditor/paymentproposal/visualization/summation", "GET")]
public class FinancialPartnerPaymentCreditorSummationVisualizationRequest
    : IReturn<List<FinancialPartnerPaymentCreditorSummationVisualization>>
{
    [ApiMember(Name = "FinancialPartnerPaymentPayId", Description = "Id of the FinancialPartnerPayment",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerPaymentPayId { get; set; }
}
