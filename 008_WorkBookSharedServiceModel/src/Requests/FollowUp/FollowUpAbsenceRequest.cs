/*
 * Request DTOs for absence follow-up: listing and reading absence requests awaiting approval,
 * approving or rejecting them, adding and listing their approvers, and listing the open requests
 * in a company. Each class binds a route and verb, and its IReturn type fixes the typed reply.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    /// <summary>
    /// ResourceId is nullable and read from the query string, so an omitted value reaches the
    /// handler as null.
    /// </summary>
    [Route("/FollowUp/absences", Verbs = "GET", Summary = "Absence follow-up list")]
    public class FollowUpAbsencesRequest : IReturn<List<GetAbsenceRequestForApproval>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id")]
        public int? ResourceId { get; set; }
    }

    [Route("/FollowUp/absences/{Id}", Verbs = "GET", Summary = "Single Absence follow-up")]
    public class FollowUpAbsenceRequest : IReturn<GetAbsenceRequestForApproval>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
        public int Id { get; set; }
    }

    [Route("/FollowUp/absences/{Id}/approve", Verbs = "POST", Summary = "Absence follow-up Appprove ")]
    public class FollowUpAbsenceApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Comment is declared as a query parameter, so the rejection text travels in the URL of this
    /// POST, not in a body.
    /// </summary>
    [Route("/FollowUp/absences/{Id}/reject", Verbs = "POST", Summary = "Absence follow-up Reject ")]
    public class FollowUpAbsenceRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Absence Reject Comment")]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Both routes fill the same DTO. On the first, ResourceId comes from the query string; on the
    /// second, it comes from the /resource/{ResourceId} path segment. The reply is an int.
    /// </summary>
    [Route("/FollowUp/absences/{Id}/approver", Verbs = "POST", Summary = "Add approver ")]
    [Route("/FollowUp/absences/{Id}/approver/resource/{ResourceId}", Verbs = "POST", Summary = "Add approver ")]
    public class FollowUpAbsenceAddApproverRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "New Approver Id")]
        public int ResourceId { get; set; }
    }

    [Route("/FollowUp/absence/{Id}/approvers", Verbs = "GET", Summary = "Get all approvers of the absence request with the provided absence request ID.")]
    public class FollowUpAbsenceRequestApproversRequest : IReturn<List<AbsenceRequestApprover>>
    {
        [ApiMember(Name = "Id", DataType = "Integer", Description = "An absence request ID.", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }
    }

    [Route("/followup/absences/open", Verbs = "GET", Summary = "Get all open absence requests for approval in a company")]
    public class FollowupAbsenceRequests : IReturn<List<AbsenceRequestApprovalFollowupVisualization>>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Company Id to get open absence requests for", IsRequired = false)]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", Description = "Resource ID of approver to get records for", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// This date is described as the reference for computing remaining holidays. It stays null
        /// when omitted.
        /// </summary>
        [ApiMember(Name = "Today", DataType = "string", Format = "date", Description = "Datetime to used to get remaning holidays", IsRequired = false)]
        public DateTime? Today { get; set; }

        /// <summary>
        /// Which absence requests the list holds (062 FollowUpService): the user's drafts, or every status.
        /// </summary>
        public int DraftStatus { get; set; }

        /// <summary>
        /// Whose absence requests the list holds (062 FollowUpService).
        /// </summary>
        public int HasAccess { get; set; }

        /// <summary>
        /// DraftStatus is meant to take these values: 1 for the user's drafts and 2 for all
        /// statuses. As a plain int, an omitted value arrives as 0, which matches neither constant.
        /// </summary>
        public const int USER_DRAFT_STATUS = 1;
        public const int ALL_DRAFT_STATUS = 2;

        /// <summary>
        /// These three values are meant for HasAccess. The property is a plain int, so nothing
        /// stops other numbers, and an omitted value arrives as 0.
        /// </summary>
        public const int DISPLAY_ONLY_USER_ABSENCE_REQUESTS = 1;
        public const int DISPLAY_USER_ABSENCE_REQUESTS_WITH_ALL_APPROVERS = 2;
        public const int DISPLAY_WITHOUT_DRAFTS = 3;
    }
}
