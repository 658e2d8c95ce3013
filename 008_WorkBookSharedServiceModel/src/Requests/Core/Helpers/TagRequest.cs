using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.Responses.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Helpers
{
    /// <summary>
    /// Request to get a single tag
    /// </summary>
    [ApiAttribute("Get a single tag")]
    [Route("/core/tag/{Id}", "GET,DELETE")]
    public class TagRequest : IReturn<TagDTO>
    {
        /// <summary>
        /// The id of the tag to return
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = true, Description = "Return a single tag by its id", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to update a tag
    /// </summary>
    [OpenApiExport]
    [ApiAttribute("Insert a single tag")]
    [Route("/core/tag", "PUT")]
    public class UpdateTagRequest : IReturn<TagDTO>
    {
        /// <summary>
        /// Tag text
        /// </summary>
        [ApiMember(DataType = "string", ParameterType = "form", Name = "Tag", IsRequired = true, Description = "Tag text")]
        public string Tag { get; set; }

        /// <summary>
        /// Id of the reference reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceId", IsRequired = false, Description = "Reference Id (Job id, task id, etc etc)", Format = "int32")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// The type of the reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceType", IsRequired = false, Description = "Reference Type", Format = "int32")]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// Request to update a tag
    /// </summary>
    [ApiAttribute("Delete a single tag")]
    [Route("/core/tag", "DELETE")]

    public class UpdateTagDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Tag text
        /// </summary>
        [ApiMember(DataType = "string", ParameterType = "form", Name = "Tag", IsRequired = true, Description = "Tag text")]
        public string Tag { get; set; }

        /// <summary>
        /// Id of the reference reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceId", IsRequired = false, Description = "Reference Id (Job id, task id, etc etc)", Format = "int32")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// The type of the reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceType", IsRequired = false, Description = "Reference Type", Format = "int32")]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// Request to patch a tag
    /// </summary>
    [ApiAttribute("Insert a single tag")]
    [Route("/core/tag", Verbs = "PATCH", Summary = "Updates a tag.")]
    public class TagPatchRequest : IReturn<TagDTO>
    {
        /// <summary>
        /// Key value
        /// The key is the key in the TagDTO to update
        /// The value is the new value for the key
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to update a list of tags
    /// </summary>
    [ApiAttribute("Insert a list of tags")]
    [Route("/core/tags", "PUT,POST")]
    [Obsolete("Use UpdateTagRequest instead. This will be removed in the future.")]
    public class InsertMultiplyTagsRequest : IReturn<List<TagDTO>>
    {
        /// <summary>
        /// The new tag list
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "Tags", IsRequired = true, Description = "Lsit of tags", Format = "int32")]
        public List<string> Tags { get; set; }

        /// <summary>
        /// Id of the reference reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceId", IsRequired = false, Description = "Reference Id (Job id, task id, etc etc)", Format = "int32")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// The type of the reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceType", IsRequired = false, Description = "Reference Type", Format = "int32")]
        public int? ReferenceType { get; set; }
    }
    /// <summary>
    /// Request to delete a list of tags
    /// </summary>
    [ApiAttribute("Delete a list of tags")]
    [Route("/core/tags/delete", "Delete")]
    public class DeleteTagsRequest : IReturn<bool>
    {
        /// <summary>
        /// The new tag list
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "Tags", IsRequired = true, Description = "Lsit of tags", Format = "int32")]
        public List<string> Tags { get; set; }

        /// <summary>
        /// Id of the reference reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceId", IsRequired = false, Description = "Reference Id (Job id, task id, etc etc)", Format = "int32")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// The type of the reference to tag
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "form", Name = "ReferenceType", IsRequired = false, Description = "Reference Type", Format = "int32")]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    ///     Merge two tags together. Tag with provided mergeId is merged into the tag with provided id
    /// </summary>
    [Route("/core/tag/merge", "POST", Summary = "Merge two tags together. Tag with MergeId is merge into Tag with Id")]
    public class TagMergeRequest : IReturn<bool>
    {
        /// <summary>
        ///     Tag to merge other into
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "Id", IsRequired = true, Description = "Tag Id", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        ///     Tags that is to be merged into the id
        /// </summary>
        [ApiMember(DataType = "array", ParameterType = "query", Name = "MergeIds", IsRequired = true, Description = "Tags that is to be merged")]
        public List<int> MergeIds { get; set; }
    }

    /// <summary>
    ///     Request to delete tags
    /// </summary>
    [Route("/core/tag/delete", "DELETE", Summary = "Delete tags")]
    public class TagDeleteRequest : IReturn<TagDeleteResponse>
    {
        /// <summary>
        ///     Id of tags to delete
        /// </summary>
        [ApiMember(DataType = "array", ParameterType = "query", Name = "Ids", IsRequired = true, Description = "Tag ids")]
        public HashSet<int> Ids { get; set; }
    }

    /// <summary>
    /// Request to delete all tags that are unused
    /// </summary>
    [Route("/core/tag/removeunused", "DELETE", Summary = "Delete all unused tags")]
    public class TagDeleteAllUnusedRequest : IReturnVoid
    {

    }

    /// <summary>
    /// Request to get tags
    /// </summary>
    [ApiAttribute("Get a single tag")]
    [Route("/core/tags", "GET")]
    [Route("/core/tags/{ReferenceId}/{ReferenceType}", "GET")]
    public class TagsRequest : IReturn<IEnumerable<TagDTO>>
    {
        /// <summary>
        /// The tag to return, null for all tags
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "ReferenceId", IsRequired = false, Description = "Reference Id", Format = "int32")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// The type of the tag to return, null for all types of tags
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "ReferenceType", IsRequired = false, Description = "Reference Type", Format = "int32")]
        public int? ReferenceType { get; set; }

        /// <summary>
        /// Include inactive tags too
        /// </summary>
        [ApiMember(DataType = "boolean", ParameterType = "query", Name = "IncludeInactive", IsRequired = false, Description = "Include inactive tags")]
        public bool? IncludeInactive { get; set; }
    }


    /// <summary>
    /// Request to get the tags which are used and only the used tags contained the list provided in the request
    /// </summary>
    [ApiAttribute("Get the tags that are in use")]
    [Route("/core/tags/inuse/", "GET")]
    public class TagsInUseRequest : IReturn<IEnumerable<TagDTO>>
    {
        /// <summary>
        /// A list of tag ids to check for usage.
        /// The result will also only include these tag ids even if more tags are in use
        /// </summary>
        [ApiMember(DataType = "array", ParameterType = "query", Name = "TagIds", IsRequired = false, Description = "Filter only on these tag ids provided", Format = "int32")]
        public HashSet<int> TagIds { get; set; }
    }

    /// <summary>
    /// Request to get visualized tags
    /// </summary>
    [OpenApiExport]
    [Route("/core/visualization/tags", "GET")]
    [Route("/core/visualization/tags/{ReferenceId}/{ReferenceType}", "GET")]
    public class TagsVisualizationRequest : IReturn<IEnumerable<TagVisualization>>
    {
        /// <summary>
        /// Reference of the tags
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "ReferenceId", IsRequired = true, Description = "Reference Id", Format = "int32")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// Reference type of the tags
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "ReferenceType", IsRequired = true, Description = "Reference Type", Format = "int32")]
        public int ReferenceType { get; set; }
    }

}
