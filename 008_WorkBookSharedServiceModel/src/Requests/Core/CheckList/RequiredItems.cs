/*
 * Declares two request messages with the same four fields about the required items in a checklist
 * and whether they have been used. RequiredChecklistItemsRequest is routed and returns a list of
 * RequiredCheckListItems. RequiredChecklistItemsWarningRequest has no route, returns nothing and
 * is shown in metadata only to localhost. Since their fields match, a change to one set of fields
 * needs the same change in the other.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

namespace WorkBook.Shared.ServiceModel.Requests.Core.CheckList
{
    /// <summary>
    /// Two routes reach the same message. The first has no verb and takes every field from the
    /// query string, while the second is GET and places CheckListId in the path.
    /// </summary>
    [Api("Information on what required items that are in a checklist and if they have been used")]
    [Route("/core/checklist/required")]
    [Route("/core/checklist/{CheckListId}/required", "GET")]
    public class RequiredChecklistItemsRequest : IReturn<List<RequiredCheckListItems>>
    {
        /// <summary>
        /// Nullable, so an omitted value reaches the service as null.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (ObjectReferences)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? ReferenceType { get; set; }
        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? ReferenceId { get; set; }
        /// <summary>
        /// The path variable {CheckListId} binds to this property by its name; the ApiMember name
        /// "Id" only labels it in the metadata.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Checklist Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CheckListId { get; set; }
        /// <summary>
        /// Per the description, true limits the result to required items not yet used.
        /// </summary>
        [ApiMember(Name = "Unused", Description = "Get only check list items that has not been used yet", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Unused { get; set; }
    }

    /// <summary>
    /// Restrict with VisibleLocalhostOnly hides this message from metadata pages except when viewed
    /// from localhost. With no Route attribute it can only be reached through ServiceStack's
    /// predefined routes or an in-process call, and IReturnVoid means no response body.
    /// </summary>
    [Restrict(VisibleLocalhostOnly = true)]
    public class RequiredChecklistItemsWarningRequest : IReturnVoid
    {
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (ObjectReferences)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? ReferenceType { get; set; }
        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? ReferenceId { get; set; }
        [ApiMember(Name = "Id", Description = "Checklist Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CheckListId { get; set; }
        [ApiMember(Name = "Unused", Description = "Get only check list items that has not been used yet", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Unused { get; set; }
    }
}
