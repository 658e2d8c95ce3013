/*
 * Declares the request messages for the items inside a checklist: list a checklist's items, get
 * one item, patch an item and delete an item. In the list request Id is the checklist's id; in the
 * get and delete requests it is the item's own id.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

namespace WorkBook.Shared.ServiceModel.Requests.Core.CheckList
{
    /// <summary>
    /// Id names the parent checklist, and the response is every item belonging to it.
    /// </summary>
    [Api("List CheckListItems by CheckListId")]
    [Route("/core/checklist/{Id}/items")]
    public class CheckListItemsRequest : IReturn<List<CheckListItem>>
    {
        [ApiMember(Name = "Id", Description = "Checklist Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Same property name as above, but here Id is the item's own id; the route has no verb, so any
    /// method matches.
    /// </summary>
    [Api("List CheckListItem by Id")]
    [Route("/core/checklist/item/{Id}")]
    public class CheckListItemRequest : IReturn<CheckListItem>
    {
        [ApiMember(Name = "Id", Description = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Api("List CheckListItem by Id")]
    [Route("/core/checklist/item", "PATCH")]
    public class CheckListItemPatchRequest : IReturn<CheckListItem>
    {
        /// <summary>
        /// The patch is sent in the body as a string-to-string map, and the updated item comes
        /// back.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch update", ParameterType = "body", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// DELETE by the item id in the path, answering with a bool.
    /// </summary>
    [Api("Delete CheckListItem by Id")]
    [Route("/core/checklist/item/{Id}", "DELETE")]
    public class CheckListItemDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
