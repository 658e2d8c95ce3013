using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline;

#region PipelineCopy

/// <summary>
/// Copy an existsing pipeline
/// </summary>
[Route("/pipeline/{Id}/copy", "POST,PUT", Summary = "Copy an existing pipeline")]
public class PipelineCopyRequest : IReturn<PipelineVisualization>
{
    /// <summary>
    /// The id of the Pipeline to copy
    /// </summary>
    [ApiMember(Name = "CopyFromPipelineId", DataType = "integer", Format = "int32", IsRequired = true,
        ParameterType = "path", Description = "The id of the original pipeline")]
    public int Id { get; set; }
}

#endregion

#region PipelineJob

/// <summary>
/// Add link between a job and a pipeline
/// </summary>
[Route("/pipeline/{Id}/job", "POST", Summary = "Add link between a job and a pipeline")]
public class PipelineJobUpdateRequest : IReturn<JobOverallEconomyVisualization>
{
    /// <summary>
    /// Id of the pipeline the job belongs to
    /// </summary>
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path",
        Description = "Id of the pipeline to link a job to.")]
    public int Id { get; set; }

    /// <summary>
    /// Id of the job to link to the Pipeline
    /// </summary>
    [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query",
        Description = "Id of the job to link to the pipeline.")]
    public int JobId { get; set; }
}

/// <summary>
/// Remove link between a job and a pipeline
/// </summary>
[Route("/pipeline/{Id}/job", "DELETE", Summary = "Remove link between a job and a pipeline")]
public class PipelineJobDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// Id of the pipeline the job belongs to
    /// </summary>
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path",
        Description = "Id of the pipeline to remove a job from.")]
    public int Id { get; set; }

    /// <summary>
    /// Id of the job to remove from the Pipeline
    /// </summary>
    [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query",
        Description = "Id of the job to remove from the pipeline.")]
    public int JobId { get; set; }
}

/// <summary>
/// Converts pipeline to a job
/// </summary>
[Route("/pipeline/job/convert", "POST", Summary = "Converts a pipeline to a job")]
public class PipelineConvertToJobRequest : IReturn<PipelineConvertData>
{
    /// <summary>
    /// Id of the pipeline to convert
    /// </summary>
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query",
        Description = "Id of the pipeline to convert.")]
    public int Id { get; set; }

    /// <summary>
    /// Id of the resource which we'll be changing or creating
    /// </summary>
    [ApiMember(Name = "Resource", DataType = "integer", Format = "int32", IsRequired = false,
        ParameterType = "query", Description = "Id of the resource to convert.")]
    public int? ResourceId { get; set; }

    /// <summary>
    /// Id of the job to convert to
    /// </summary>
    [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query",
        Description = "Id of the job to convert to.")]
    public int? JobId { get; set; }

    /// <summary>
    /// Determines if the resource should be converted
    /// </summary>
    [ApiMember(Name = "ConvertToCustomer", DataType = "boolean", IsRequired = false, ParameterType = "query", 
        Description = "Determines if the resource should be converted.")]
    public bool? ConvertToCustomer { get; set; }
}

#endregion

#region Pipeline

/// <summary>
/// Patch a pipeline
/// </summary>
[Route("/pipeline", "PATCH", Summary = "Patch a pipeline")]
public class PipelinePatchRequest : IReturn<PipelineVisualization>
{
    /// <summary>
    /// Patch Object
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}

/// <summary>
/// Mark a pipeline as lost
/// </summary>
[Route("/job/{JobId}/pipeline/lost", "POST", Summary = "Mark pipeline as lost")]
public class MarkPipelineLostRequest : IReturn<bool>
{ 
    /// <summary>
    /// Id of the job which is linked to the pipeline
    /// </summary>
    [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path",
        Description = "Id of the job which is linked to the pipeline.")]
    public int JobId { get; set; }
}

/// <summary>
/// Create an expression for the get pipeline list endpoint
/// </summary>
[Restrict(VisibilityTo = RequestAttributes.None)]
public class PipelineSqlExpressionRequest : IReturn<SqlExpression<DTO.Pipeline.Pipeline>>
{
    /// <summary>
    /// Add a filter parameter for resource ID
    /// </summary>
    public int? ResourceId { get; set; }

    /// <summary>
    /// Determines if we should skip applying the filter to get only pipelines with access to
    /// </summary>
    public bool SkipAccessCheck { get; set; }

    /// <summary>
    /// Determines the way we populate assignees and some information.
    /// The lighter version does not do a lot of extra work so it's easier
    /// when that isn't needed.
    /// </summary>
    public PipelineAccessLoadingType AccessLoadingType { get; set; }
}

/// <summary>
/// Service endpoint to get employee with access to a specific model and id.
/// </summary>
[Api("Get a list of employee ids with access to a specific pipeline.")]
[Route("/pipeline/{PipelineId}/employeeaccess", "GET")]
public class PipeLineEmployeeAccessRequest : IReturn<List<int>>
{
    /// <summary>
    ///     Id of pipeline you wish to get employee with access to.
    /// </summary>
    [ApiMember(Description = "Id of pipeline you wish to get employee with access to")]
    public int PipelineId { get; set; }
}

#endregion

#region PipelineStatus

/// <summary>
/// Used to get ingle pipeline statuses
/// </summary>
[Route("/pipeline/status/{Id}", "GET", Summary = "Get a distinct pipeline status")]
public class PipelineStatusRequest : IReturn<PipelineStatus>
{
    /// <summary>
    /// PipelineStatusId to get a single pipeline status
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Used to get all pipeline statuses
/// </summary>
[Route("/pipeline/statuses", "GET", Summary = "Get a list of pipeline statuses")]
public class PipelineStatusesRequest : IReturn<List<PipelineStatus>>
{
}

/// <summary>
/// Delete a pipeline status
/// </summary>
[Route("/pipeline/status/{Id}", "DELETE", Summary = "Delete a distinct pipeline status")]
public class PipelineStatusDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// Pipeline Status id to delete
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// add new row to pipeline status
/// </summary>
[Route("/pipeline/statuses", "PUT", Summary = "Add pipeline statuses")]
public class PipelineStatusesPutRequest : IReturn<PipelineStatus>
{
    /// <summary>
    /// Name to insert for the pipeline status
    /// </summary>
    [ApiMember(Name = "Name", Description = "The name of the new Pipeline status", DataType = "string",
        ParameterType = "Path", IsRequired = false)]
    public string Name { get; set; }
}

/// <summary>
/// Update records statuses in pipeline statuses
/// </summary>
[Route("/pipeline/statuses", "PATCH", Summary = "Update record in pipeline statuses")]
public class PipelineStatusesPatchRequest : IReturn<PipelineStatus>
{
    /// <summary>
    /// Patch Object
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}

#endregion

#region PipelineRating
/// <summary>
/// Used to get a single pipeline rating
/// </summary>
[Route("/pipeline/rating/{Id}", "GET", Summary = "Get a distinct pipeline rating")]
public class PipelineRatingRequest : IReturn<PipelineRating>
{
    /// <summary>
    /// Id of pipeline rating for the single record to get
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Used to get all pipeline ratings
/// </summary>
[Route("/pipeline/ratings", "GET", Summary = "Get a list of pipeline ratings")]
public class PipelineRatingsRequest : IReturn<List<PipelineRating>>
{
}

/// <summary>
/// Insert a new row to pipele rating
/// </summary>
[Route("/pipeline/rating", "PUT", Summary = "add new row to pipeline rating")]
public class PipelineRatingPutRequest : IReturn<PipelineRating>
{
    /// <summary>
    /// Name to insert for the pipeline rating
    /// </summary>
    [ApiMember(Name = "Name", Description = "PipelineRatingId to get a single pipeline rating",
        DataType = "string", ParameterType = "Path", IsRequired = false)]
    public string Name { get; set; }
}

/// <summary>
/// Partial update to a single pipeline rating
/// </summary>
[Route("/pipeline/rating", "PATCH", Summary = " Updates pipeline rating")]
public class PipelineRatingPatchRequest : IReturn<PipelineRating>
{
    /// <summary>
    /// Patch Object
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}

/// <summary>
/// Service Endpoint for removing a pipeline rating
/// </summary>
[Route("/pipeline/rating", "DELETE", Summary = "Deletes a pipeline rating")]
public class PipelineRatingDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// Pipleline Rating Id to delete
    /// </summary>
    [ApiMember(Name = "Id", Description = "The id of the pipeline rating",
        ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// Pipleline Rating Id replacement for the original records
    /// </summary>
    [ApiMember(Name = "ReplacementId", Description = "The id of the replacement pipeline rating",
        ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReplacementId { get; set; }

    /// <summary>
    /// Pipleline Rating Id reference to remove within other tables
    /// </summary>
    [ApiMember(Name = "ReferenceId", Description = "The referenceId of the record",
        ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }
}

#endregion

#region Pipeline Stage

/// <summary>
/// Used to get a single pipeline stage
/// </summary>
[Route("/pipeline/stage/{Id}", "GET", Summary = "Get a distinct pipeline stage")]
public class PipelineStageRequest : IReturn<PipelineStage>
{
    /// <summary>
    /// PipelineStageId to get a single pipeline stage
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Used to get all pipeline stages
/// </summary>
[Route("/pipeline/stages", "GET", Summary = "Get a list of pipeline stages")]
public class PipelineStagesRequest : IReturn<List<PipelineStage>>
{
}

#endregion

#region PipelineLostReason

/// <summary>
/// Get a single pipeline lost reason
/// </summary>
[Route("/pipeline/lostreason/{Id}", "GET", Summary = "Get a single pipeline lost reason")]
public class PipelineLostReasonRequest : IReturn<PipelineLostReason>
{
    /// <summary>
    /// PipelineLostReasonId to get a single pipeline lost reason
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Gets a list of pipeline lost reasons
/// </summary>
[Route("/pipeline/lostreasons", "GET", Summary = "Get a list of pipeline lost reasons")]
public class PipelineLostReasonsRequest : IReturn<List<PipelineLostReason>>
{
}

/// <summary>
/// Patch a single pipeline lost reason
/// </summary>
[Route("/pipeline/lostreason", "PATCH", Summary = "Patch request to update a single lost reason")]
public class PipelineLostReasonsPatchRequest : IReturn<PipelineLostReason>
{
    /// <summary>
    /// Patch Object
    /// </summary>
    [ApiMember(Name = "Patch", IsRequired = true, DataType = "object", ParameterType = "query",
                Description = "Patch Object")]
    public Dictionary<string, string> Patch { get; set; }
}

/// <summary>
/// Delete a single pipeline lost reason
/// </summary>
[Route("/pipeline/lostreason/{Id}", "DELETE", Summary = "Delete a single pipeline lost reason by id")]
public class PipelineLostReasonsDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// PipelineLostReason Id to remove
    /// </summary>
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path",
                Description = "Id of a specific lost reason")]
    public int Id { get; set; }
}

#endregion

#region Pipeline Competitor

/// <summary>
/// Get a single pipeline competitor
/// </summary>
[Route("/pipeline/competitor/{Id}", "GET", Summary = "Get a single pipeline competitor")]
public class PipelineCompetitorRequest : IReturn<PipelineCompetitor>
{
    /// <summary>
    /// PipelineCompetitorId to get a single pipeline competitor
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
                Description = "Identifier of the pipeline competitor")]
    public int Id { get; set; }
}

/// <summary>
/// Gets a list of pipeline competitors
/// </summary>
[Route("/pipeline/competitors", "GET", Summary = "Get a list of pipeline competitors")]
public class PipelineCompetitorsRequest : IReturn<List<PipelineCompetitor>>
{
}

/// <summary>
/// Delete a single pipeline competitor
/// </summary>
[Route("/pipeline/competitor/{Id}", "DELETE", Summary = "Remove a single pipeline competitor")]
public class PipelineCompetitorDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// PipelineCompetitor Id to remove
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
        IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Patch a single pipeline competitor
/// </summary>
[Route("/pipeline/competitor", "PATCH", Summary = "Patch request to update a single pipeline competitor")]
public class PipelineCompetitorPatchRequest : IReturn<PipelineCompetitor>
{
    /// <summary>
    /// Patch object for a single pipeline competitor. Both keys and values are strings, so every
    /// field arrives as text whatever its type on the competitor. Unlike the lost reason and
    /// resource search patch requests, which document their patch as a query parameter, this one is
    /// documented as travelling in the request body.
    /// </summary>
    [ApiMember(Name = "Patch", ParameterType = "body", DataType = "object", Description = "Patch Object",
                IsRequired = true)]
    public Dictionary<string, string> Patch { get; set; }
}

#endregion

/// <summary>
/// Gets a list of pipeline change logs. Every filter is marked as not required, so a request with
/// no filters at all matches this route. The single values use nullable types, so an unset
/// PipelineId, date or ShowLastChange can be told apart from zero or false. The id and column name
/// lists bind from the query string. FromDate and ToDate are described as inclusive bounds on the
/// start date.
/// </summary>
[Route("/pipeline/logs", "GET", Summary = "Get a list of pipeline logs")]
public class PipelineLogsRequest : IReturn<List<PipelineLogVisualization>>
{
    /// <summary>
    /// Pipeline ID to filter by.
    /// </summary>
    [ApiMember(Name = "PipelineId", IsRequired = false, Description = "Pipeline id to filter by.",
        DataType = "integer", Format = "int32", ParameterType = "query")]
    public int? PipelineId { get; set; }

    /// <summary>
    /// List of ResourceIds to filter by.
    /// </summary>
    [ApiMember(Name = "ResourceId", IsRequired = false, Description = "List of updates by resource ids to filter by.",
        DataType = "array", ParameterType = "query")]
    public List<int> ResourceId { get; set; }

    /// <summary>
    /// Pipeline Resources to filter on.
    /// </summary>
    [ApiMember(Name = "PipelineResourceId", IsRequired = false,
        Description = "List of pipeline resource ids to filter by.",
        DataType = "array", ParameterType = "query")]
    public List<int> PipelineResourceId { get; set; }

    /// <summary>
    /// List of responsibles to filter by
    /// </summary>
    [ApiMember(Name = "PipelineResponsibleId", IsRequired = false,
        Description = "List of pipeline responsible ids to filter by.",
        DataType = "array", ParameterType = "query")]
    public List<int> PipelineResponsibleId { get; set; }

    /// <summary>
    /// List of ColumnNames to filter by.
    /// </summary>
    [ApiMember(Name = "ColumnName", IsRequired = false, Description = "List of column names to filter by.",
        DataType = "array", ParameterType = "query")]
    public List<string> ColumnName { get; set; }

    /// <summary>
    /// Filter by start date on/after this date.
    /// </summary>
    [ApiMember(Name = "FromDate", IsRequired = false, Description = "Filter by start dates on/after this date.",
        DataType = "string", Format = "date-time", ParameterType = "query")]
    public DateTime? FromDate { get; set; }

    /// <summary>
    /// Filter by start date on/before this date.
    /// </summary>
    [ApiMember(Name = "ToDate", IsRequired = false, Description = "Filter by start dates before/on this date.",
        DataType = "string", Format = "date-time", ParameterType = "query")]
    public DateTime? ToDate { get; set; }

    /// <summary>
    /// Gets or sets whether we should filter to only show the latest change
    /// </summary>
    [ApiMember(Name = "ShowLastChange", IsRequired = false, Description = "Filter by last changed date.",
        DataType = "boolean", ParameterType = "query")]
    public bool? ShowLastChange { get; set; }
}

#region PipelineResourceSearch

/// <summary>
/// Gets a list of pipeline resource searches
/// </summary>
[Route("/pipeline/searches", "GET", Summary = "Gets all pipeline resource searches")]
public class PipelineResourceSearchesRequest : IReturn<List<PipelineResourceSearch>>
{
    /// <summary>
    /// Gets or sets a value indicating whether filter only by active searches
    /// </summary>
    [ApiMember(Name = "Active", ParameterType = "query", DataType = "boolean", IsRequired = false)]
    public bool? Active { get; set; }
}

/// <summary>
/// Gets a list of pipeline resource searches
/// </summary>
[Route("/pipeline/visualization/searches", "GET", Summary = "Gets all pipeline resource searches")]
public class PipelineResourceVisualizationSearchesRequest : IReturn<List<PipelineResourceSearchVisualization>>
{
    /// <summary>
    /// Gets or sets a value indicating whether filter only by active searches
    /// </summary>
    [ApiMember(Name = "Active", ParameterType = "query", DataType = "boolean", IsRequired = false)]
    public bool? Active { get; set; }
}

/// <summary>
/// Gets a single pipeline resource search
/// </summary>
[Route("/pipeline/search/{Id}", "GET", Summary = "Gets a single pipeline resource search")]
public class PipelineResourceSearchRequest : IReturn<PipelineResourceSearch>
{
    /// <summary>
    /// PipelineResourceSearch Id to get a single pipeline resource search
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Gets a single pipeline resource search
/// </summary>
[Route("/pipeline/visualization/search/{Id}", "GET", Summary = "Gets a single pipeline resource search")]
public class PipelineResourceVisualizationSearchRequest : IReturn<PipelineResourceSearchVisualization>
{
    /// <summary>
    /// PipelineResourceSearch Id to get a single pipeline resource search
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Deletes a single pipeline resource search
/// </summary>
[Route("/pipeline/search/{Id}", "DELETE", Summary = "Deletes a single pipeline resource search")]
public class PipelineResourceSearchDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// PipelineResourceSearch Id to delete
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// A PATCH request for a single pipeline resource search
/// </summary>
[Route("/pipeline/search", "PATCH", Summary = "Updates a single pipeline resource search")]
public class PipelineResourceSearchPatchRequest : IReturn<PipelineResourceSearch>
{
    /// <summary>
    /// Patch Object
    /// </summary>
    [ApiMember(Name = "Patch Object", ParameterType = "query", DataType = "object", IsRequired = true)]
    public Dictionary<string, string> Patch { get; set; }
}

/// <summary>
/// Copy pipeline resource search
/// </summary>
[Route("/pipeline/search/{Id}/copy", "PUT", Summary = "Updates a single pipeline resource search")]
public class PipelineResourceSearchCopyRequest : IReturn<bool>
{
    /// <summary>
    /// Id for ResourceSearch
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
        Description = "ResourceSearchId for the record to copy", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// Title for new copied
    /// </summary>
    [ApiMember(Name = "Title", ParameterType = "query", DataType = "String", IsRequired = true)]
    public string Title { get; set; }
}

#endregion

#region PipelineResourceSearchExpression

/// <summary>
/// Get a list of pipeline resource search expressions based of searchId
/// </summary>
[Route("/pipeline/search/{Id}/expressions", "GET",
    Summary = "Gets all pipeline resource search expressions")]
public class PipelineResourceSearchExpressionsRequest : IReturn<List<PipelineResourceSearchExpression>>
{
    /// <summary>
    /// PipelineResourceSearch Id to get pipeline resource search expressions
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Gets a single pipeline resource search expression
/// </summary>
[Route("/pipeline/search/expression/{Id}", "GET",
    Summary = "Gets a single pipeline resource search expression")]
public class PipelineResourceSearchExpressionRequest : IReturn<PipelineResourceSearchExpression>
{
    /// <summary>
    /// PipelineResourceSearchExpression Id to get a single pipeline resource search expression
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Deletes a single pipeline resource search expression
/// </summary>
[Route("/pipeline/search/expression/{Id}", "DELETE",
    Summary = "Delete a single pipeline resource search expression")]
public class PipelineResourceSearchExpressionDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// PipelineResourceSearchExpression Id to delete
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Get a list of pipeline resource search expression criterias based on expressionId
/// /pipeline/search/expression/{Id}/criterias
/// </summary>
[Route("/pipeline/search/expression/{Id}/criterias", "GET",
    Summary = "Gets all pipeline resource search expression criterias")]
public class PipelineResourceSearchExpressionCriteriasRequest : IReturn<List<PipelineResourceSearchExpressionCriteria>>
{
    /// <summary>
    /// PipelineResourceSearchExpression Id to get the criteria
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// Gets a single pipeline resource search expression criteria
/// </summary>
[Route("/pipeline/search/expression/criteria/{Id}", "GET",
    Summary = "Gets a single pipeline resource search expression criteria")]
public class PipelineResourceSearchExpressionCriteriaRequest : IReturn<PipelineResourceSearchExpressionCriteria>
{
    /// <summary>
    /// PipelineResourceSearchExpressionCriteria Id to get
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// A PATCH request for pipeline resource search expression criteria
/// </summary>
[Route("/pipeline/search/expression/criteria", "PATCH",
    Summary = "Updates a single pipeline resource search criteria")]
public class PipelineResourceSearchExpressionCriteriaPatchRequest : IReturn<PipelineResourceSearchExpressionCriteria>
{
    /// <summary>
    /// Patch Object
    /// </summary>
    [ApiMember(Name = "Patch Object", ParameterType = "query", DataType = "object", IsRequired = true)]
    public Dictionary<string, string> Patch { get; set; }
}

/// <summary>
/// Insert a new pipeline resource search expression criteria
/// </summary>
[Route("/pipeline/search/expression/{Id}/criteria", "PUT",
    Summary = "Inserts a new resource search criteria")]
public class PipelineResourceSearchExpressionCriteriaInsertRequest : IReturn<PipelineResourceSearchExpressionCriteria>
{
    /// <summary>
    /// expression Id should be inserted
    /// </summary>
    [ApiMember(Name = "Id", Description = "Expression Id", ParameterType = "path", DataType = "integer",
        Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// ColumnId
    /// </summary>
    [ApiMember(Name = "ColumnId", Description = "Expression Id", ParameterType = "query", DataType = "integer",
        Format = "int32", IsRequired = true)]
    public int ColumnId { get; set; }

    /// <summary>
    /// ResourceSearchId
    /// </summary>
    [ApiMember(Name = "ResourceSearchId", Description = "Search Id", ParameterType = "query", DataType = "integer",
        Format = "int32", IsRequired = true)]
    public int ResourceSearchId { get; set; }

    /// <summary>
    /// Argument
    /// </summary>
    [ApiMember(Name = "Argument", Description = "Argument", ParameterType = "query", DataType = "String",
        IsRequired = true)]
    public string Argument { get; set; }

    /// <summary>
    /// Operator
    /// </summary>
    [ApiMember(Name = "Operator", Description = "Operator", ParameterType = "query", DataType = "String",
        IsRequired = true)]
    public string Operator { get; set; }
}

/// <summary>
/// Deletes a single pipeline resource search expression's criteria
/// </summary>
[Route("/pipeline/search/expression/criteria/{Id}", "DELETE",
    Summary = "Delete a single pipeline resource search expression criteria")]
public class PipelineResourceSearchExpressionCriteriaDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// PipelineResourceSearchExpressionCriteria Id to delete
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// RResourceSearchId to ensure connection exists in http request
    /// </summary>
    [ApiMember(Name = "SearchId", Description = "Resource search id", ParameterType = "query", DataType = "integer",
        Format = "int32", IsRequired = true)]
    public int SearchId { get; set; }
}

/// <summary>
/// Gets list of argurments form based on an search expression
/// /pipeline/search/expression/criteria/argument/{Id}/values
/// </summary>
[Route("/pipeline/search/expression/criteria/argument/{Id}/values", "GET",
    Summary = "Returns argument list for criterias")]
public class PipelineResourceSearchExpressionCriteriaArgumentsRequest : IReturn<List<
    PipelineResourceSearchCriteriaValueVisualization>>
{
    /// <summary>
    /// TypeId to determine ouput values;
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "TypeId")]
    public int Id { get; set; }
}

#endregion

#region PipelineResourceSearchApproval

/// <summary>
/// Gets a list of pipeline resource search approvals
/// </summary>
[Route("/pipeline/search/approvals", "GET", Summary = "Gets all pipeline resource search approvals")]
public class PipelineResourceSearchApprovalsRequest : IReturn<List<PipelineResourceSearchApproval>>
{
    /// <summary>
    /// Gets or sets the resource search id to filter by
    /// </summary>
    [ApiMember(Name = "ResourceSearchId", ParameterType = "query", DataType = "integer", Format = "int32",
        IsRequired = false)]
    public int? ResourceSearchId { get; set; }
}

#endregion
