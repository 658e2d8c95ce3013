/*
 * Declares ServiceStack request DTOs for pipeline resource searches (approvals, results, export
 * data, attributes and activity creation) and for pipeline shares. Each class pairs a route and
 * verb with the response type named by IReturn<T>. Deletes and activity creation return a bool,
 * reads return one record or a list, and the patch requests carry a string-to-string dictionary
 * instead of typed fields. Several templates reuse one path with different verbs, so ServiceStack
 * tells those requests apart only by the HTTP method. Share creation, deletion, evening out and
 * patching are separate endpoints over the same PipelineShare records.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline
{
    [Route("/pipeline/search/approval/{Id}", "GET", Summary = "Gets a single pipeline resource search approval")]
    public class PipelineResourceSearchApprovalRequest : IReturn<PipelineResourceSearchApproval>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    /// <summary>
    /// Shares /pipeline/search/approval/{Id} with the GET request above, so DELETE is the only
    /// thing that routes a call to this class.
    /// </summary>
    [Route("/pipeline/search/approval/{Id}", "DELETE", Summary = "Delete a single pipeline resource search approval")]
    public class PipelineResourceSearchApprovalDeleteRequest : IReturn<Boolean>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    /// <summary>
    /// Here Id is the search's id, and the response lists all results that belong to it.
    /// </summary>
    [Route("/pipeline/search/{Id}/results", "GET", Summary = "Gets all pipeline resource search results")]
    public class PipelineResourceSearchResultsRequest : IReturn<List<PipelineResourceSearchResult>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            Description = "ResourceSearchId for the results", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    /// <summary>
    /// Here Id is one result's own id, unlike the search id in /pipeline/search/{Id}/results. The
    /// two Id values point at different kinds of record.
    /// </summary>
    [Route("/pipeline/search/result/{Id}", "GET", Summary = "Gets a single pipeline resource search result")]
    public class PipelineResourceSearchResultRequest : IReturn<PipelineResourceSearchResult>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            Description = "Id for the record", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    /// <summary>
    /// The route carries no id, and Patch is the request's only input. Any key naming the result to
    /// change therefore travels inside the dictionary, and because values are strings, numbers and
    /// dates arrive as text.
    /// </summary>
    [Route("/pipeline/search/result", "PATCH", Summary = "Updates a single resource search result")]
    public class PipelineResourceSearchResultPatchRequest : IReturn<PipelineResourceSearchResult>
    {
        [ApiMember(Name = "Patch Object", ParameterType = "query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/pipeline/search/{Id}/exportresults", "GET", Summary = "Gets all pipeline resource search export results")]
    public class PipelineResourceSearchExportDataRequest : IReturn<List<PipelineResourceSearchExportDataVisualization>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            Description = "ResourceSearchId for the export results", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    [Route("/pipeline/search/{Id}/attributes", "GET", Summary = "Gets all pipeline resource search attributes")]
    public class PipelineResourceSearchAttributesRequest : IReturn<List<ResourceSearchAttribute>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            Description = "ResourceSearchId for the attributes", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    [Route("/pipeline/search/attribute/{Id}", "GET", Summary = "Gets a single pipeline resource search attribute")]
    public class PipelineResourceSearchAttributeRequest : IReturn<ResourceSearchAttribute>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            Description = "Id for the resource search attribute", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    /// <summary>
    /// Shares its template with the GET attribute request, so the DELETE verb alone selects this
    /// class.
    /// </summary>
    [Route("/pipeline/search/attribute/{Id}", "DELETE", Summary = "Deletes a single pipeline resource search attribute")]
    public class PipelineResourceSearchAttributeDeleteRequest : IReturn<Boolean>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", Description = "Id for the resource search attribute", IsRequired = true)]
        public Int32 Id { get; set; }
    }

    /// <summary>
    /// Follows the same patch pattern as the result patch: no id in the route, and both keys and
    /// values are strings.
    /// </summary>
    [Route("/pipeline/search/attribute/", "PATCH", Summary = "Updates a single pipeline resource search attribute")]
    public class PipelineResourceSearchAttributePatchRequest : IReturn<ResourceSearchAttribute>
    {
        [ApiMember(Name = "Patch", ParameterType = "query", DataType = "object", Description = "Patch Object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Activities are created from the search given by Id. The bool response reports only the
    /// outcome, not which activities were made.
    /// </summary>
    [Route("/pipeline/search/{Id}/activities/create", "POST", Summary = "Creates resource activities from the searches")]
    public class PipelineResourceSearchActivityCreateRequest : IReturn<Boolean>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", Description = "ResourceSearchId for the request", IsRequired = true)]
        public Int32 Id { get; set; }
    }
    #region PipelineShare

    /// <summary>
    /// Both ids come from the path. For example, /pipeline/3/share/8 sets PipelineId to 3 and Id to
    /// 8.
    /// </summary>
    [Route("/pipeline/{PipelineId}/share/{Id}", "GET", Summary = "Get a specific pipeline share on a specific pipeline")]
    public class PipelineShareRequest : IReturn<PipelineShare>
    {
        [ApiMember(Name = "PipelineId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the pipeline to get pipeline share for")]
        public int PipelineId { get; set; }
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/pipeline/{PipelineId}/shares", "GET", Summary = "Get a list of pipeline shares on a specific pipeline")]
    public class PipelineSharesRequest : IReturn<List<PipelineShare>>
    {
        [ApiMember(Name = "PipelineId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the pipeline to get pipeline shares for")]
        public int PipelineId { get; set; }
    }

    /// <summary>
    /// Only PipelineId is in the template, so ResourceId, SharePercent and Comment are read from
    /// the rest of the PUT request.
    /// </summary>
    [Route("/pipeline/{PipelineId}/share", "PUT", Summary = "Create a new pipeline share line")]
    public class PipelineShareNewRequest : IReturn<PipelineShare>
    {
        [ApiMember(Name = "PipelineId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Pipeline that the pipeline share line should be created on. Only allowed for pipelines that do not have jobs attached to them.")]
        public int PipelineId { get; set; }
        [ApiMember(Name = "ResourceId", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the resource that the new share belongs to. A resource is only allowed one share per pipeline.")]
        public int ResourceId { get; set; }
        /// <summary>
        /// decimal holds a value such as 33.33 exactly, without binary rounding. Per the
        /// description, 120 would be adjusted to 100 and -5 to 0.
        /// </summary>
        [ApiMember(Name = "SharePercent", IsRequired = true, DataType = "number", Format = "double", Description = "How many percent of the pipeline amount should go to the share resource. Must be between 0 and 100, any value outside this interval will be adjusted to fit.")]
        public decimal SharePercent { get; set; }
        [ApiMember(Name = "Comment", IsRequired = false, DataType = "String")]
        public string Comment { get; set; }
    }

    /// <summary>
    /// The share is addressed by its own id alone, without the pipeline id that the GET route
    /// takes.
    /// </summary>
    [Route("/pipeline/share/{Id}", "DELETE", Summary = "Delete a specific pipeline share line")]
    public class PipelineShareDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the pipeline share line to delete")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Accepts both PUT and POST. The summary's example matches scaling each share by 100 divided
    /// by their sum: the sum is 75, so 25 becomes 33.33 and 50 becomes 66.67, which total 100.
    /// </summary>
    [Route("/pipeline/{PipelineId}/share/evenout", "PUT,POST", Summary = "Even out all shares on current pipeline, so the sum is 100 percent. If two shares exist with 25 and 50 percent, they will be changed to 33,33 and 66,67 percent")]
    public class PipelineShareEvenOutRequest : IReturn<List<PipelineShare>>
    {
        [ApiMember(Name = "PipelineId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the pipeline to get pipeline share for")]
        public int PipelineId { get; set; }
    }

    /// <summary>
    /// As with the search patches, the route carries no id and the dictionary is the only input.
    /// </summary>
    [Route("/pipeline/share/patch", "PATCH", Summary = "Updates pipeline budget share")]
    public class PipelineSharePatchRequest : IReturn<PipelineShare>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
    #endregion
}
