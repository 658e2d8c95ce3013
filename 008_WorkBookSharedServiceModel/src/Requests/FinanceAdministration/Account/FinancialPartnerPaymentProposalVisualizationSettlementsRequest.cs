/*
 * Lists the settlements of one payment proposal as rows that carry a voucher filename. It takes
 * the same two filters as the plain settlements list but returns a different element type. The
 * proposal id is a plain int, and the payment id is nullable and stays null when omitted.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("A list of the creditor settlements with voucher filename")]
[Route("/finance/creditor/paymentproposal/visualization/settlements", "GET")]
public class FinancialPartnerPaymentProposalVisualizationSettlementsRequest
    : IReturn<List<FinancialPartnerPaymentProposalVisualizationSettlement>>
{
    [ApiMember(Name = "FinancialPartnerProposalId", Description = "Id of the FinancialPartnerProposal",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerProposalId { get; set; }

    [ApiMember(Name = "FinancialPartnerPaymentPayId", Description = "Id of the FinancialPartnerPayment",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerPaymentPayId { get; set; }
}
