/*
 * Counterpart of the by-company substitute approver update, with no members, so it names no
 * company at all.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[AgentRequest]
[Restrict(VisibilityTo = RequestAttributes.None)]
[Route("/finance/creditorinvoice/substituteapprovers/update")]
public class CreditorInvoiceUpdateSubstituteApproversRequest : IReturn<GenericVoidResponse>
{
}
