/*
 * Groups the approval workflow endpoints for creditor payment proposals: proposals awaiting
 * approval, a proposal's approvers, approving or rejecting one or several proposals, and reverting
 * a proposal to under preparation. Single-proposal actions carry one Id. The batch variants sit on
 * the plural paymentproposals path and carry a list of ids or a map of comments keyed by proposal.
 * Every state change is a POST that returns a bool.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Route("/finance/creditor/paymentproposal/forapproval", "GET", Summary = "Retrieve payment proposals for approval")]
public class CreditorPaymentProposalsForApprovalRequest : IReturn<List<FinancialPartnerPaymentHeaderVisualization>>
{
    /// <summary>
    /// Nullable, so the list can be requested without naming a resource.
    /// </summary>
    [ApiMember(Description = "Resource that payment proposals are for approval with", ParameterType = "query")]
    public int? ResourceId { get; set; }
}

[Route("/finance/creditor/paymentproposal/approvers", "GET", Summary = "Get a list of approvers for a payment proposal")]
public class CreditorPaymentProposalApproversRequest : IReturn<List<FinancialPartnerPayableApprover>>
{
    [ApiMember(Description = "Id of the payment proposal", ParameterType = "query")]
    public int Id { get; set; }

    /// <summary>
    /// A nullable bool, so leaving it out sends null rather than false.
    /// </summary>
    [ApiMember(Description = "Whether to include deleted approvers or not", ParameterType = "query")]
    public bool? IncludeDeleted { get; set; }
}

[Route("/finance/creditor/paymentproposal/approve", "POST", Summary = "Approve a specific payment proposal")]
public class CreditorPaymentProposalApproveRequest : IReturn<bool>
{
    [ApiMember(Description = "Id of the payment proposal", ParameterType = "body")]
    public int Id { get; set; }
}

[Route("/finance/creditor/paymentproposals/approve", "POST", Summary = "Approve a list of payment proposals")]
public class CreditorPaymentProposalsApproveRequest : IReturn<bool>
{
    [ApiMember(Description = "Ids of the payment proposals to approve", ParameterType = "body")]
    public List<int> Ids { get; set; } = null!;

    /// <summary>
    /// Being a bool, an omitted value binds as false and selects normal approval.
    /// </summary>
    [ApiMember(Description = "Indicates whether it is normal or administrative approval.", ParameterType = "body")]
    public bool AdministrativeApproval { get; set; }
}

[Route("/finance/creditor/paymentproposal/reject", "POST", Summary = "Reject approval of a specific payment proposal")]
public class CreditorPaymentProposalRejectRequest : IReturn<bool>
{
    [ApiMember(Description = "Id of the payment proposal", ParameterType = "body")]
    public int Id { get; set; }

    [ApiMember(Description = "Rejection comment")]
    public string? Comment { get; set; }
}

[Route("/finance/creditor/paymentproposals/reject", "POST", Summary = "Reject approval of multiple payment proposals")]
public class CreditorPaymentProposalsRejectRequest : IReturn<bool>
{
    /// <summary>
    /// Maps each proposal id to its own rejection comment. Rejecting proposals 4 and 9 sends two
    /// entries keyed 4 and 9, and dictionary keys keep one proposal from appearing twice.
    /// </summary>
    [ApiMember(Description = "Rejection lookup", ParameterType = "body")]
    public Dictionary<int, string>? RejectionLookup { get; set; }
}

[Route("/finance/creditor/paymentproposal/reject/revert", "POST", Summary = "Revert payment proposal approval status to under preparation")]
public class CreditorPaymentProposalRevertToUnderPreparationStatusRequest : IReturn<bool>
{
    [ApiMember(Description = "Id of the payment proposal", ParameterType = "body")]
    public int Id { get; set; }

    [ApiMember(Description = "Rejection comment")]
    public string? Comment { get; set; }
}
