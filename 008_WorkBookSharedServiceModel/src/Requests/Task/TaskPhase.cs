/*
 * Request contracts for reading, creating, updating and deleting task phases. A phase is addressed
 * either by its own Id or by PlanId plus PhaseNumber, and TaskPhasesPlanRequest narrows a listing
 * by optional plan, job, phase number and activity filters. Updates go through a PATCH whose body
 * is a string-keyed dictionary of string values. InsertTaskPhaseInternalRequest carries a Restrict
 * attribute with visibility none, which hides it from ServiceStack's metadata listings.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;
using System.Collections.Immutable;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// The route names no verb, so it matches any HTTP method. Every filter is nullable, and a null
    /// filter is simply not supplied.
    /// </summary>
    [Route("/task/phases")]
    [Api("Get all phases")]
    public class TaskPhasesPlanRequest : IReturn<List<TaskPhaseDTO>>
    {
        /// <summary>
        /// Plan id
        /// </summary>
        [ApiMember(Name = "PlanId", Description = "Plan id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? PlanId { get; set; }

        /// <summary>
        /// Job id
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Job id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// PhaseNumber
        /// </summary>
        [ApiMember(Name = "PhaseNumber", Description = "Phase Number", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? PhaseNumber { get; set; }

        /// <summary>
        /// If enabled, return only phases with tasks
        /// </summary>
        [ApiMember(Name = "HasTasks", Description = "If enabled, return only phases with tasks", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? HasTasks { get; set; }

        /// <summary>
        /// If true, the call will also include plans that are not active
        /// </summary>
        [ApiMember(Name = "IncludeInactivePlans", Description = "If true, the call will also include plans that are not active", IsRequired = false, DataType = "boolean")]
        public bool? IncludeInactivePlans { get; set; }
    }


    /// <summary>
    /// GET and DELETE on /task/phase/{Id} are two separate request types sharing one path; the verb
    /// decides which of them is bound.
    /// </summary>
    [OpenApiExport]
    [Api("Get specific phase")]
    [Route("/task/phase/{Id}", "GET")]
    public class TaskPhaseRequest : IReturn<TaskPhaseDTO>
    {
        /// <summary>
        /// Phase id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Phase id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }


    [OpenApiExport]
    [Api("Delete specific phase")]
    [Route("/task/phase/{Id}", "DELETE")]
    public class TaskPhaseDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Phase id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Phase id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }


    /// <summary>
    /// A second way to address a phase, by PlanId and PhaseNumber, both bound from the path
    /// segments; the ApiMember entries give no ParameterType or DataType.
    /// </summary>
    [Route("/task/plan/{PlanId}/phase/{PhaseNumber}", Verbs = "GET")]
    public class PlanPhaseNumberPhaseRequest : IReturn<TaskPhaseDTO>
    {
        /// <summary>
        /// PlanId
        /// </summary>
        [ApiMember(Name = "PlanId", Description = "Id of plan for which to get phase.", IsRequired = true)]
        public int PlanId { get; set; }

        /// <summary>
        /// PhaseNumber
        /// </summary>
        [ApiMember(Name = "PhaseNumber", Description = "Phase number to get", IsRequired = true)]
        public int PhaseNumber { get; set; }
    }


    /// <summary>
    /// PlanId comes from the path and the remaining fields from the body; each body field is
    /// optional and nullable, so an absent one binds as null.
    /// </summary>
    [OpenApiExport]
    [Api("Insert new phase")]
    [Route("/task/plan/{PlanId}/phase", "PUT")]
    public class TaskPhaseInsertRequest : IReturn<TaskPhaseDTO>
    {
        /// <summary>
        /// PlanId
        /// </summary>
        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", Description = "The plan to insert the phase on", ParameterType = "path", IsRequired = true)]
        public int PlanId { get; set; }

        /// <summary>
        /// Color id
        /// </summary>
        [ApiMember(Name = "ColorId", DataType = "integer", Format = "int32", Description = "The color used for the new phase", ParameterType = "body", IsRequired = false)]
        public int? ColorId { get; set; }

        /// <summary>
        /// The name of the phase
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", Description = "The name of the new phase", ParameterType = "body", IsRequired = false)]
        public string Name { get; set; }

        /// <summary>
        /// The description of the phase
        /// </summary>
        [ApiMember(Name = "Description", DataType = "string", Description = "The description for the new phase", ParameterType = "body", IsRequired = false)]
        public string Description { get; set; }

    }


    /// <summary>
    /// The whole update is one string-keyed dictionary of string values, so the values arrive
    /// untyped; the request has no separate Id property.
    /// </summary>
    [OpenApiExport]
    [Route("/task/phase", "PATCH")]
    public class UpdateTaskPhaseRequest : IReturn<TaskPhaseDTO>
    {
        /// <summary>
        ///Patch
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, Description = "Patch update for task phase", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Besides the public insert fields it carries Id and PhsNo, and its properties are plain
    /// rather than nullable.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class InsertTaskPhaseInternalRequest : IReturn<TaskPhaseDTO>
    {
        public int Id { get; set; }

        public int PhsNo { get; set; }

        /// <summary>
        /// Plan id
        /// </summary>
        [ApiMember(Name = "PlanId", Description = "Plan id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int PlanId { get; set; }


        /// <summary>
        /// ColorId is a plain int here, so it defaults to 0 when unset, unlike the nullable ColorId
        /// of TaskPhaseInsertRequest.
        /// </summary>
        public int ColorId { get; set; }


        public string Name { get; set; }


        public string Description { get; set; }
    }
}
