/*
 * Declares the request messages for sub-entries of a checklist item: list them by parent item, get
 * one, delete one and patch one. The list request takes the parent item's id, while the others
 * take the sub-entry's own id.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

namespace WorkBook.Shared.ServiceModel.Requests.Core.CheckList
{
    /// <summary>
    /// ItemId is the parent checklist item, and the plural itemsubs path returns every sub-entry
    /// under it.
    /// </summary>
    [Api("List CheckListItemSubs by ItemId")]
    [Route("/core/checklist/itemsubs/{ItemId}")]
    public class CheckListItemSubsRequest : IReturn<List<CheckListItemSub>>
    {
        [ApiMember(Name = "ItemId", Description = "ItemId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ItemId { get; set; }
    }

    /// <summary>
    /// Fetches a single sub-entry by its own id; the route has no verb, so any method matches.
    /// </summary>
    [Api("List CheckListItemSub by Id")]
    [Route("/core/checklist/itemsub/{Id}")]
    public class CheckListItemSubRequest : IReturn<CheckListItemSub>
    {
        [ApiMember(Name = "Id", Description = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// DELETE by path id, answering with a bool.
    /// </summary>
    [Api("Delete CheckListItemSub by Id")]
    [Route("/core/checklist/itemsub/{Id}", "DELETE")]
    public class CheckListItemSubDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Api("List CheckListItem by Id")]
    [Route("/core/checklist/itemsub", "PATCH")]
    public class CheckListItemSubPatchRequest : IReturn<CheckListItemSub>
    {
        /// <summary>
        /// A body-borne string-to-string map; the response is the updated sub-entry.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch update", ParameterType = "body", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
