using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp
{
    /// <summary>
    /// Request follow-up of resource required fields.
    /// </summary>
    [Route("/resource/requiredfields/followup", "GET", Summary = "Returns data relevant to follow-up of resource required fields.")]
    public class ResourceRequiredFieldsFollowupRequest : IReturn<List<ResourceRequiredApprovalFollowupVisualization>>
    {
        /// <summary>
        /// A list of employee IDs to filter on. Access to other users follow-up data requires finance access, or manager status.
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "A list of employee IDs to filter on. Access to other users follow-up data requires finance access, or manager status.", ParameterType = "query")]
        public HashSet<int> EmployeeIds { get; set; }

        /// <summary>
        /// The approval status to filter on. Defaults to status 20 - For approval. Only status 10 and 20 can be filtered on.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "The approval status to filter on. Defaults to status 20 - For approval. Only status 10 and 20 can be filtered on.", ParameterType = "query")]
        public int? ApprovalStatus { get; set; }

        /// <summary>
        /// The resource whose administrative follow-up is read (none or 0: the signed-in user), as 062's
        /// FollowUpService.9 hands it to the procedure AdministrativeApprovalRequired; written from that caller.
        /// </summary>
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Approve required fields
    /// </summary>
    [Route("/resource/requiredfields/approve", "POST", Summary = "Approve a resource with required fields.")]
    public class ResourceRequiredFieldApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// A resource id to approve
        /// </summary>
        [ApiMember(Name = "Id", Description = "The ID of the resource to approve", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Administratively approve required fields, bypasses approver status.
    /// </summary>
    [Route("/resource/requiredfields/approve/administrative", "POST", Summary = "Force approve a resource with required fields")]
    public class AdministrativeResourceRequiredFieldsApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// A resource id to approve
        /// </summary>
        [ApiMember(Name = "EmployeeIds", Description = "The IDs of the resources to approve", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> EmployeeIds { get; set; }
    }

    /// <summary>
    /// Reject required field entry by ID.
    /// </summary>
    [Route("/resource/requiredfields/reject", "POST", Summary = "Reject a resource with required fields.")]
    public class ResourceRequiredFieldRejectRequest : IReturn<bool>
    {
        /// <summary>
        /// Resource ID
        /// </summary>
        [ApiMember(Name = "Id", Description = "The ID of the resource to reject", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Reason why required fields were rejected.
        /// </summary>
        [ApiMember(Name = "Comment", Description = "Reason for rejection", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Missing properties for given resources.
    /// </summary>
    [Route("/resource/requiredfields/missingproperties", "GET", Summary = "Returns a dictionary (resource id : propertylist) of properties missing for each given resource awaiting approval.")]
    public class ResourceRequiredFieldMissingPropertiesRequest : IReturn<Dictionary<int, string>>
    {
        /// <summary>
        /// Resource ID
        /// </summary>
        [ApiMember(Name = "ResourceIds", Description = "List of resource ids you wish to locate the missing properties for.", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> ResourceIds { get; set; }
    }

    /// <summary>
    /// List of approvers for resource
    /// </summary>
    [Route("/resource/requiredfields/approvers", "GET", Summary = "Returns a list of approvers for the given resource awaiting approval.")]
    public class ResourceRequiredFieldApproversRequest : IReturn<List<ResourceRequiredApprover>>
    {
        /// <summary>
        /// Resource ID
        /// </summary>
        [ApiMember(Name = "Id", Description = "Resource id you wish to locate the approvers for.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns a list of resource ids that the current user are allowed to see in the resource required approval module.
    /// </summary>
    [Route("/resource/requiredfields/allowed/employees", Verbs = "GET", Summary = "Get a list of resource ids that the current user are allowed to see resources with required fields on behalf of.")]
    public class ResourceRequiredFieldsAllowedEmployeesListRequest : IReturn<HashSet<int>>
    {
        /// <summary>
        /// Select resources belonging to given company ID, 0 to select all.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company ID to filter results on", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
