/*
 * Asks the server to mail a creditor remittance report for one payment proposal. Because the
 * request implements IReturnVoid, the POST returns no body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Route("/finance/creditor/paymentproposal/send/mail", "POST", Summary = "Send a creditor remittance report")]
public class FinanceCreditorPaymentProposalSendMailRequest : IReturnVoid
{
    [ApiMember(Description = "The selected paymentproposalId", DataType = "integer", ParameterType = "body", IsRequired = true, Format = "int32")]
    public int Id { get; set; }

    /// <summary>
    /// Subject and Body are nullable and optional, so a client may send only the proposal Id and
    /// leave both null.
    /// </summary>
    [ApiMember(Name = "Subject", Description = "Subject of the draft mail", DataType = "string", IsRequired = false)]
    public string? Subject { get; set; }

    [ApiMember(Name = "Body", Description = "Body text of the draft mail", DataType = "string", IsRequired = false)]
    public string? Body { get; set; }
}
