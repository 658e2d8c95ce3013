/*
 * Request DTOs for material expense entries, one class per operation: listing, creating, patching,
 * fetching, deleting, approving, rejecting and duplicating an entry, plus listing the materials
 * that can be chosen. The ServiceStack Route attribute on each class binds it to a URL and HTTP
 * verb, and IReturn<T> declares the response type so a typed client can infer the response type
 * when it sends the request. The classes hold only data and metadata. Defaults mentioned in
 * ApiMember descriptions, such as falling back to the current user, are not set by any code here.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
    /// <summary>
    /// The route has no path placeholders, so both filters arrive as query parameters; sending
    /// neither is valid since both can be null.
    /// </summary>
    [Route("/personalexpense/materialentries", "GET", Summary = "Get a list ofr metarial expenses for a given resource and/or status.")]
    public class MaterialEntriesRequest : IReturn<List<MaterialExpenseDTO>>
    {
        /// <summary>
        /// Nullable so that "not sent" (null) is distinct from resource 0; the described fallback
        /// to the current user applies to the null case.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource for the selected cost entries. Will fallback to current user if none is set.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// The class sets no default value, so an omitted filter arrives as null rather than as the
        /// 10 and 20 named in the description.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "Approval status for the cost entries. (10 = Draft, 20 = For approval, 40 = Approved, 60 = Booked).\nIf not set, default to 10 and 20.", ParameterType = "query", DataType = "int[]", IsRequired = false)]
        public List<int> ApprovalStatus { get; set; }
    }

    /// <summary>
    /// PUT creates an entry. Only ResourceId is non-nullable, so it is always present in the
    /// request object, and an omitted ResourceId becomes 0.
    /// </summary>
    [Route("/personalexpense/materialentry", "PUT")]
    public class MaterialInsertRequest : IReturn<MaterialExpenseDTO>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource the material entry belongs to.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
        /// <summary>
        /// The remaining fields are nullable, so a client can leave any of them out and the request
        /// keeps null rather than a zero or a default date.
        /// </summary>
        public int? Quantity { get; set; }
        public int? JobId { get; set; }
        public int? MaterialId { get; set; }
        public DateTime? MaterialDate { get; set; }
        public string MaterialDescription { get; set; }
        /// <summary>
        /// The initializer makes an omitted Approve arrive as false, so an entry is only flagged
        /// for approval when a client sends true explicitly.
        /// </summary>
        public bool Approve { get; set; } = false;
        public int? EmployeeDepartmentId { get; set; }
    }
    /// <summary>
    /// PATCH sends a map of field name to string value; the class has no Id property and the route
    /// no {Id} segment, so the map is the only payload.
    /// </summary>
    [Route("/personalexpense/materialentry", "PATCH")]
    public class MaterialEntryUpdateRequest : IReturn<MaterialExpenseDTO>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The {Id} placeholder in the route binds to the Id property, so a GET to
    /// /personalexpense/materialentry/5 yields Id = 5.
    /// </summary>
    [Route("/personalexpense/materialentry/{Id}", "GET", Summary = "Get a single Material Entry by Id")]
    public class MaterialEntryRequest : IReturn<MaterialExpenseDTO>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Same path shape as the single GET, told apart only by the DELETE verb; the response is a
    /// bool instead of the entry.
    /// </summary>
    [Route("/personalexpense/materialentry/{Id}", "DELETE")]
    public class MaterialEntryDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }


        /// <summary>
        /// Nullable, so an omitted flag stays null and can be told apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "SkipConversationRemovalCheck", DataType = "boolean", Description = "Whether to skip the check for if all bookings has been approved to remove the follow-up conversation.", IsRequired = false)]
        public bool? SkipConversationRemovalCheck { get; set; }
    }

    /// <summary>
    /// One class serves both PUT and POST on the approve path, so either verb produces the same
    /// request object.
    /// </summary>
    [Route("/personalexpense/materialentry/{Id}/approve", "PUT,POST")]
    public class MaterialEntryApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Comment is a plain string, so although the metadata marks it required, an omitted comment
    /// reaches the service as null.
    /// </summary>
    [Route("/personalexpense/materialentry/{Id}/reject", "PUT,POST")]
    public class MaterialEntryRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "Comment", Description = "Reject comment", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Duplicating answers with a bool rather than the copied entry, unlike the mileage duplicate
    /// request, which returns a MileageDTO.
    /// </summary>
    [Route("/personalexpense/materialentry/{Id}/duplicate", "PUT,POST")]
    public class MaterialEntryDuplicateRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// MaterialType is nullable, so an omitted type arrives as null; the default of 1 in the
    /// description is not assigned here. IncludeInactive is a plain bool, so leaving it out gives
    /// false.
    /// </summary>
    [Route("/personalexpense/materialentry/materials", "Get")]
    public class MaterialEntryMaterialsRequest : IReturn<List<MaterialDTO>>
    {
        /// <summary>
        /// The type of material entries you wish to load
        /// </summary>
        [ApiMember(Name = "MaterialType", Description = "The type of material entries you wish to load. Default is 1.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? MaterialType { get; set; }
        /// <summary>
        /// Will also return inactive material entries
        /// </summary>
        [ApiMember(Name = "IncludeInactive", Description = "If true, in-active material types will also be returned", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool IncludeInactive { get; set; }
    }
}
