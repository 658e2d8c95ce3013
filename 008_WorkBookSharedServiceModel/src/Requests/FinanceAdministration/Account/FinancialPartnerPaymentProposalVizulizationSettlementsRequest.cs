/*
 * Lists settlement visualizations of a payment proposal on the vizulization path, returning the
 * same element type as the settlements list request. FinancialPartnerProposalId binds as 0 when
 * omitted, and FinancialPartnerPaymentPayId is nullable and stays null.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Route("/finance/creditor/paymentproposal/vizulization/settlements", "GET")]
public class FinancialPartnerPaymentProposalVizulizationSettlementsRequest
    : IReturn<List<FinancialPartnerPaymentProposalSettlementVizulization>>
{
    [ApiMember(Name = "FinancialPartnerProposalId", Description = "Id of the FinancialPartnerProposal",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerProposalId { get; set; }

    [ApiMember(Name = "FinancialPartnerPaymentPayId", Description = "Id of the FinancialPartnerPayment",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerPaymentPayId { get; set; }
}
