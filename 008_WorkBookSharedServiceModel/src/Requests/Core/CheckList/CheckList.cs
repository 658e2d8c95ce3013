/*
 * Declares the request messages for checklists, each tied to an owning object through a
 * ReferenceType and ReferenceId pair. They cover listing checklists by that pair or by template
 * flag, creating one, asking whether one should be added to a reference, counting where a
 * checklist is used, and duplicating one. Create and duplicate accept an optional source checklist
 * or template flag. All routes live under /core/checklist or /core/checklists.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

namespace WorkBook.Shared.ServiceModel.Requests.Core.CheckList
{
    /// <summary>
    /// With no verb on the route it answers any HTTP method; all three filters are nullable, so
    /// each one applies only when sent.
    /// </summary>
    [Api("List CheckLists by Reference and Type")]
    [Route("/core/checklists")]
    public class CheckListsRequest : IReturn<List<DTO.Core.CheckList.CheckList>>
    {
        /// <summary>
        /// ReferenceType is an integer code whose meaning, per the description, comes from
        /// ObjectReferences.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (ObjectReferences)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceType { get; set; }
        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceId { get; set; }
        [ApiMember(Name = "Template", Description = "Only return templates", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Template { get; set; }
    }

    /// <summary>
    /// PUT creates a checklist. ReferenceType, ReferenceId and Title are plain, non-nullable
    /// values, while Template and CheckListId are optional.
    /// </summary>
    [Api("Add CheckList")]
    [Route("/core/checklist", "PUT")]
    public class CheckListInsertRequest : IReturn<DTO.Core.CheckList.CheckList>
    {
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (ObjectReferences)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }
        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }
        [ApiMember(Name = "Title", Description = "Checklist Title", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Title { get; set; }
        [ApiMember(Name = "Template", Description = "Creates a template", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Template { get; set; }
        /// <summary>
        /// When set, per the description, the new checklist starts from this existing checklist.
        /// </summary>
        [ApiMember(Name = "CheckListId", Description = "Base checklist is taken from a existing checklist", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CheckListId { get; set; }
    }

    /// <summary>
    /// POST answers with a bool that, per its description, reports whether a checklist should be
    /// added to the referenced item.
    /// </summary>
    [Api("Check if a checklist should be added to the reference item")]
    [Route("/core/checklist/reference", "POST")]
    public class CheckListReferenceAddRequest : IReturn<bool>
    {
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (ObjectReferences)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }
        /// <summary>
        /// ReferenceId is a plain int, so leaving it out sends 0.
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int ReferenceId { get; set; }
    }


    /// <summary>
    /// Returns a plain int count for the checklist named in the path.
    /// </summary>
    [Api("Returns the number of places the checklist is used")]
    [Route("/core/checklist/{Id}/usagecount", "GET")]
    public class CheckListUsageCountRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", Description = "Checklist Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Copies a checklist onto the reference given by ReferenceType and ReferenceId; the source id
    /// comes from the {Id} path segment.
    /// </summary>
    [Api("Dupliacte CheckList")]
    [Route("/core/checklist/{Id}/duplicate", "PUT")]
    public class CheckListDuplicateRequest : IReturn<DTO.Core.CheckList.CheckList>
    {
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (ObjectReferences)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }
        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }
        /// <summary>
        /// Declared nullable, but the route template puts Id in the path, so a matched request
        /// supplies it there.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Base checklist is taken from a existing checklist", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }
        [ApiMember(Name = "Template", Description = "Creates a template", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Template { get; set; }
    }
}
