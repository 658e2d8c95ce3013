/*
 * Asks for the substitute approvers of one company to be updated and replies with a generic empty
 * response; VisibilityTo None keeps the request off the service metadata pages.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[AgentRequest]
[Restrict(VisibilityTo = RequestAttributes.None)]
[Route("/finance/creditorinvoice/substituteapprovers/company/update")]
public class CreditorInvoiceUpdateSubstituteApproversByCompanyIdRequest : IReturn<GenericVoidResponse>
{
    [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id of company that the substitute approvers should be updated for", DataType = "Int")]
    public int CompanyId { get; set; }
}
