using ServiceStack;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp
{
    /// <summary>
    /// Get a list of finance accounts awaiting a approval decision.
    /// </summary>
    [Route("/followup/financeaccounts", Verbs = "GET", Summary = "Get all finance accounts for approval.")]
    public class FollowUpFinanceAccountsRequest : IReturn<List<FinanceAccountStatus>>
    {
        /// <summary>
        /// Resource Id to check approval list for
        /// </summary>
        [ApiMember(Name = "ResourceId ", DataType = "integer", Format = "int32", IsRequired = false, Description = "The resource id of the resource you wish to see the finance account approvals of", ParameterType = "Path")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Get the list of approved, or the ones awaiting approval. Or pass on nothing to return both sets.
        /// </summary>
        [ApiMember(Name = "Approved", DataType = "integer", Format = "int32", IsRequired = false, Description = "If set returns records that a either approved or not. true = approved false = not approved", ParameterType = "Path")]
        public bool? Approved { get; set; }
    }

    /// <summary>
    /// Get a single finance account creation approver,.
    /// </summary>
    [Route("/followup/financeaccount/{Id}", Verbs = "GET", Summary = "Get a single finance account for approval's info based on record id.")]
    public class FollowUpFinanceAccountRequest : IReturn<List<FinanceAccountStatus>>
    {
        /// <summary>
        /// Resource Id to check approval list for
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The record id of the finance account creation entry you wish to see.", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a list of finance accounts awaiting approval by a resource or approval by the given approver/resource id.
    /// </summary>
    [Route("/followup/financeaccounts/resource/{Id}", Verbs = "GET", Summary = "Get all finance accounts for approval based on the approvers resource id.")]
    public class FollowUpResourceFinanceAccountsRequest : IReturn<List<FinanceAccountApprovalVisualization>>
    {
        /// <summary>
        /// Resource Id to check approval list for
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, Description = "The resource id of the resource you wish to see the finance account approvals of. Defaults to current user id.", ParameterType = "Path")]
        public int? Id { get; set; }

        /// <summary>
        /// Company ID of the resource you wish to see the finance account approvals of
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The company id of the resource you wish to see the finance account approvals of.", ParameterType = "Path")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Get a list of finance Account changes since last approval
    /// </summary>
    [Route("/followup/financeaccounts/changerequest/log", Verbs = "GET", Summary = "Get the changed fields")]
    public class FollowUpFinanceAccountChangeRequestLogRequest : IReturn<List<FinancialPartnerChangeRequestField>>
    {
        /// <summary>
        /// id
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the request.", ParameterType = "query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Approve accounts awaiting creation (2020 Accounting)
    /// </summary>
    [Route("/followup/financeaccount/{Id}/approve", Verbs = "POST", Summary = "Approve a finance account for creation.")]
    public class FollowUpFinanceAccountApproveRequest : IReturn<Boolean>
    {
        /// <summary>
        /// id
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", Description = "The record id of the account creation entry you wish to approve.", ParameterType = "Path")]
        public int Id { get; set; }

        /// <summary>
        /// Request id
        /// </summary>
        [ApiMember(Name = "RequestId", IsRequired = false, DataType = "integer", Format = "int32", Description = "If the approval is a change request, provide RequestId.", ParameterType = "Path")]
        public int? RequestId { get; set; }
    }

    /// <summary>
    /// Approve accounts awaiting creation
    /// </summary>
    [Route("/followup/financeaccount/approve", Verbs = "POST", Summary = "Approve finance accounts for creation.")]
    public class FollowUpFinanceAccountsApproveRequest : IReturn<Boolean>
    {
        /// <summary>
        /// ids to approve
        /// </summary>
        [ApiMember(Name = "Ids", IsRequired = true, DataType = "array", Description = "The record ids of the accounts creation entry you wish to approve.", ParameterType = "Path")]
        public List<int> Ids { get; set; }

        /// <summary>
        /// Request id
        /// </summary>
        [ApiMember(Name = "RequestIds", IsRequired = false, DataType = "integer", Format = "int32", Description = "If the approval is a change request, provide RequestId.", ParameterType = "Path")]
        public List<int> RequestIds { get; set; }

        /// <summary>
        /// Administrative approval
        /// </summary>
        [ApiMember(Name = "AdministrativeApproval", IsRequired = true, DataType = "boolean", Description = "Is it administrativ approval", ParameterType = "Path")]
        public bool AdministrativeApproval { get; set; }
    }


    /// <summary>
    /// Handles all approver operations for time registration records. Inclusive for listing records awaiting approval, and performing the actual approval.
    /// </summary>
    [Route("/personalexpense/timeentry/followup", "GET")]
    public class TimeEntryApproverRequest : IReturn<List<TimeEntryApproverDTO>>
    {
        /// <summary>
        /// Approver ID
        /// </summary>
        [ApiMember(Name = "ApproverId", Description = "Get result set for given approver. Fallback to Current user if no value is given", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ApproverId { get; set; }

        /// <summary>
        /// Resource ID
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Get result set for given resource.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Start date
        /// </summary>
        [ApiMember(Name = "Start", Description = "Start date", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? Start { get; set; }

        /// <summary>
        /// End date
        /// </summary>
        [ApiMember(Name = "End", Description = "End date", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? End { get; set; }

        /// <summary>
        /// Skip Access Check
        /// </summary>
        [IgnoreDataMember]
        public bool SkipAccessCheck { get; set; }
    }

    /// <summary>
    /// Handles approval /w time reg id. Public.
    /// </summary>
    [Route("/personalexpense/timeentry/followup/approve", "POST,PUT")]
    public class TimeEntryApproverApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// Approver ID
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the time entry to approve", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Internal /w access. Does not apply limitations to approvers.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class TimeEntryApproverApproveAdministrativeRequest : IReturn<bool>, IPost
    {
        /// <summary>
        /// Approver ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Approve false positive policy resolves
        /// </summary>
        public bool? ConfirmPolicy { get; set; }
    }

    /// <summary>
    /// Handles rejection /w time reg id
    /// </summary>
    [Route("/personalexpense/timeentry/followup/reject", "POST,PUT")]
    public class TimeEntryApproverRejectRequest : IReturnVoid
    {
        /// <summary>
        /// Resource ID
        /// </summary>
        /// <remarks>Deprecated. Not in use. Only applies to current user.</remarks>
        [ApiMember(Name = "ResourceId", Description = "Resource ID", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        [Obsolete("No longer used. Only applies to current user.")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Time registration record ID
        /// </summary>
        [ApiMember(Name = "RecordId", Description = "Record to approve", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int RecordId { get; set; }

        /// <summary>
        /// Rejection text
        /// </summary>
        [ApiMember(Name = "RejectionText", Description = "Rejection text, why was the entry rejected.", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string RejectionText { get; set; }
    }

    /// <summary>
    /// Get aggregated week view visualization data.
    /// </summary>
    [Route("/personalexpense/timeentry/followup/visualization/weeksummary", "GET")]
    public class TimeEntryWeekApproveRequest : IReturn<List<TimeEntryWeekApprovalVisualization>>
    {
        /// <summary>
        /// Approver ID
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Get result set for given resource. Fallback to Current user if no value is given", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Approve week.
    /// </summary>
    [Route("/personalexpense/timeentry/followup/weeksummary/approve", Verbs = "POST", Summary = "Approves the time entries for a given resource within a defined time span, where current user is either the entry owner or an associated approver.")]
    public class TimeEntryApproverWeekApproveRequest : IReturnVoid
    {
        /// <summary>
        /// employee ID
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "The employee ID to approve time entry for.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Start date for times to approve
        /// </summary>
        [ApiMember(Name = "Start", Description = "Start date of the date span. Does not consider time.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime Start { get; set; }

        /// <summary>
        /// End date for times to approve
        /// </summary>
        [ApiMember(Name = "End", Description = "End date of the date span. Does not consider time.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime End { get; set; }

        /// <summary>
        /// ID for client
        /// </summary>
        /// <remarks>Deprecated, fallback to CustomerId.</remarks>
        [ApiMember(Name = "CustomerId", Description = "The Id of the customer. if set, the value is piped to \"ClientId\" if that is left blank.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        [Obsolete("Use \"ClientId\" instead.")]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Client ID
        /// </summary>
        [ApiMember(Name = "ClientId", Description = "Filter time entries belonging to a specific client, based on ID.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ClientId { get; set; }
    }

    /// <summary>
    /// Reject week.
    /// </summary>
    [Route("/personalexpense/timeentry/followup/weeksummary/reject", Verbs = "POST", Summary = "Rejects the time entries for a given resource within a defined time span, where current user is either the entry owner or an associated approver.")]
    public class TimeEntryApproverWeekRejectRequest : IReturnVoid
    {
        /// <summary>
        /// employee ID
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "The employee ID to reject time entry for.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Start date for times to approve
        /// </summary>
        [ApiMember(Name = "Start", Description = "Start date of the date span. Does not consider time.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime Start { get; set; }

        /// <summary>
        /// End date for times to approve
        /// </summary>
        [ApiMember(Name = "End", Description = "End date of the date span. Does not consider time.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime End { get; set; }

        /// <summary>
        /// ID for client
        /// </summary>
        /// <remarks>Deprecated, fallback to CustomerId.</remarks>
        [ApiMember(Name = "CustomerId", Description = "The Id of the customer. if set, the value is piped to \"ClientId\" if that is left blank.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        [Obsolete("Use \"ClientId\" instead.")]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Client ID
        /// </summary>
        [ApiMember(Name = "ClientId", Description = "Filter time entries belonging to a specific client, based on ID.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ClientId { get; set; }

        /// <summary>
        /// Rejection text.
        /// </summary>
        [ApiMember(Name = "RejectionText", Description = "Rejection text, why was the entry rejected.", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string RejectionText { get; set; }
    }
}
