/*
 * Request DTOs that manage the approvers of a mileage entry and the follow-up list of mileage
 * entries awaiting approval. Approvers can be read singly or per entry, inserted, updated, patched
 * and deleted, all on the shared /personalexpense/mileage/approver path and told apart by HTTP
 * verb. One insert variant has no route and is restricted to in-process calls, so only code
 * running inside the same service host can send it; it carries an extra reject comment. Responses
 * are the MileageApprover DTO, a list of them, a bool for deletion, or MileageDTO items for the
 * follow-up list.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// GET by the approver record's own Id, passed as a query parameter since the route has no
    /// placeholder.
    /// </summary>
    [Route("/personalexpense/mileage/approver", "GET")]
    public class MileageApproverRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageApprover>
    {
        [ApiMember(Name = "Id", Description = "The Id of the Mileage Entry Approver record you wish to load.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Lists approvers for one mileage entry. Deleted is a plain bool, so leaving it out gives
    /// false.
    /// </summary>
    [Route("/personalexpense/mileage/approvers", "GET")]
    public class MileageApproversRequest : IReturn<List<DTO.PersonalExpense.CostEntries.MileageEntry.MileageApprover>>
    {
        [ApiMember(Name = "MileageId", Description = "The Id of the Mileage Entry you want to load approvers for.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MileageId { get; set; }

        [ApiMember(Name = "Deleted", Description = "Shod deleted entries - Default value is false", DataType = "boolean", IsRequired = false)]
        public bool Deleted { get; set; }
    }

    /// <summary>
    /// PUT adds one resource as approver of one entry. The two ints are non-nullable, so omitted
    /// values become 0, while Comment stays null when left out.
    /// </summary>
    [Route("/personalexpense/mileage/approver", "PUT")]
    public class MileageApproverInsertRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageApprover>
    {
        [ApiMember(Name = "EntryId", Description = "The Id of the Mileage Entry.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int EntryId { get; set; }
        [ApiMember(Name = "ResourceId", Description = "The resource you wish to insert.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
        [ApiMember(Name = "Comment", Description = "Comment of the resource is added.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// No Route attribute, and Restrict allows only in-process access with no visibility, so this
    /// request is not reachable over HTTP and does not appear in the metadata pages. It is sent
    /// from within the service host, and unlike the public insert it also carries RejectComment.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class MileageApproverInsertInternalRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageApprover>
    {
        [ApiMember(Name = "EntryId", Description = "The Id of the Mileage Entry.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int EntryId { get; set; }
        [ApiMember(Name = "ResourceId", Description = "The resource you wish to insert.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
        [ApiMember(Name = "Comment", Description = "Comment of the resource that is added.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public string Comment { get; set; }

        /// <summary>
        /// Optional; left null when the caller has no reject comment to pass along.
        /// </summary>
        [ApiMember(Name = "RejectComment", Description = "RejectComment of the resource that is added.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public string RejectComment { get; set; }
    }

    /// <summary>
    /// POST updates an existing approver record. Priority is non-nullable, so a request that omits
    /// it carries 0.
    /// </summary>
    [Route("/personalexpense/mileage/approver", "POST")]
    [Api("Mileage entry approver update request. Only Priority can be changed.")]
    public class MileageApproverUpdateRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageApprover>
    {
        [ApiMember(Name = "Id", Description = "The if of the record you wish to update.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        [ApiMember(Name = "Priority", Description = "The updated Priority.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Priority { get; set; }
    }

    /// <summary>
    /// Unlike the material and mileage rate patch requests, this one carries the target Id next to
    /// the field map, so the map holds only the fields being changed.
    /// </summary>
    [Route("/personalexpense/mileage/approver", "PATCH")]
    [Api("Mileage entry approver patch request. Only Priority can be changed.")]
    public class MileageApproverPatchRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageApprover>
    {
        public int Id { get; set; }
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Deletion is keyed by the approver record's Id in the query string and answers with a bool.
    /// </summary>
    [Route("/personalexpense/mileage/approver", "DELETE")]
    public class MileageApproverDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "The if of the record you wish to delete.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns mileage entries, not approver records. ResourceId is nullable so that an absent
    /// value can trigger the described fallback to the session user.
    /// </summary>
    [Route("/personalexpense/mileage/approvals", "GET", Summary = "Mileage follow-up list")]
    public class MileageApprovalFollowupRequest : IReturn<List<MileageDTO>>
    {
        [ApiMember(Name = "ResourceId", Description = "Will default to usersession.UserId if ResourceId is missing. Will make it possible to see if specific people has stuff for approval", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
}
