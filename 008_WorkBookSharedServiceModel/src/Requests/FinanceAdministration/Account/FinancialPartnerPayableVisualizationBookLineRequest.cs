/*
 * Books a payment line on a proposal through a POST and returns the resulting approval
 * visualization instead of a bare flag. The proposal Id is a route segment, so a call for proposal
 * 12 posts to /finance/creditor/paymentproposal/12/visualization/book/line.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Book a payment line")]
[Route("/finance/creditor/paymentproposal/{Id}/visualization/book/line", "POST")]
public class FinancialPartnerPayableVisualizationBookLineRequest
    : IReturn<FinancialPartnerPaymentApproveVisualization>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int Id { get; set; }

    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }
}
