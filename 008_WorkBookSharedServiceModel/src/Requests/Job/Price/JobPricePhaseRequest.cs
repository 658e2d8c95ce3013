/*
 * Declares the ServiceStack request DTOs for phases on price quotes. They cover listing phases of
 * one quote or of every quote on a job, reading, patching or deleting one phase through a single
 * obsolete multi-verb request, deleting unused phases, moving a phase and renumbering them. Most
 * of these requests still carry a JobId marked obsolete. That JobId stays in the route templates,
 * but per its notes its value comes from the price quote. The routes under /phases share a prefix
 * and are told apart by suffix and verb.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    using System;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Job.Price;
    using ServiceStack;

    /// <summary>
    /// Returns the visualization form of the phases for a single price quote, selected by PriceId.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/phases", "GET", Summary = "Get all price header phase.")]
    public class JobPricePhasesRequest : IReturn<List<JobPricePhaseVisualization>>
    {
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the price headers you wish to get. Updated to be derived from the price quote ID.")]
        [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. Updated to be derived from the price quote ID.", false)]
        public int JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Price id of the price header you wish to get phases for.")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// Here the {Id} placeholder is the job id, not a phase or price id. The result is a plain
    /// JobPricePhase list rather than the visualization list returned for a single quote. An absent
    /// Status leaves null, and OnlyUsed defaults to false.
    /// </summary>
    [Route("/job/{Id}/price/phases", "GET", Summary = "Get all header phases for the job.")]
    public class JobAllPricePhasesRequest : IReturn<List<JobPricePhase>>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the price headers you wish to get.")]
        public int Id { get; set; }

        [ApiMember(Name = "Status", IsRequired = false, DataType = "array", ParameterType = "Query", Description = "Only load phases for PQ's with certain status")]
        public List<int> Status { get; set; }

        [ApiMember(Name = "OnlyUsed", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Only load phases that are used on PQ lines.")]
        public bool OnlyUsed { get; set; }
    }

    /// <summary>
    /// One class serves GET, PATCH and DELETE, and the whole class is obsolete with only a warning.
    /// PhaseNumber is not part of the route template, so it can bind only from the query or the
    /// body.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/phase/{Id}", "GET, PATCH, DELETE", Summary = "Get a price header phase by id.")]
    [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. It is now located in JobPriceQuotePhaseRequest instead. Is is splittet into 3 different request JobPriceQuotePhaseDeleteRequest,JobPriceQuotePhasePatchRequest and JobPriceQuotePhaseDeleteRequest .", false)]
    public class JobPricePhaseRequest : IReturn<JobPricePhase>
    {
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the price headers you wish to get. Updated to be derived from the price quote ID.")]
        [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. Updated to be derived from the price quote ID.", false)]
        public int JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Price id of the price header you wish to get phases for.")]
        public int PriceId { get; set; }

        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the job price phase to get.")]
        public int Id { get; set; }

        [ApiMember(Name = "PhaseNumber", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = null)]
        public int PhaseNumber { get; set; }

        // Patch any fields on the model.
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Uses POST on a /phases/unused suffix rather than the DELETE verb. It returns the remaining
    /// phases as a visualization list.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/phases/unused", "POST", Summary = "Deletes all phases that is unused by invoice lines")]
    public class PricePhasesDeleteUnused : IReturn<List<JobPricePhaseVisualization>>
    {
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the price header. Updated to be derived from the price quote ID.")]
        [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. Updated to be derived from the price quote ID.", false)]
        public int JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Price id of the price header")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// Id and PriceId come from the route placeholders, and JobId stays only for its template
    /// segment.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/phases/{Id}/move", "POST", Summary = "Moves a phase up or down in number")]
    public class PriceMovePhaseRequest : IReturn<JobPricePhase>
    {
        [ApiMember(Name = "Id", Description = "Phase Id")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the price header. Updated to be derived from the price quote ID.")]
        [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. Updated to be derived from the price quote ID.", false)]
        public int JobId { get; set; }

        [ApiMember(Name = "PriceId", Description = "Price Id")]
        public int PriceId { get; set; }

        /// <summary>
        /// A plain bool, so an omitted value binds as false, which the description defines as down.
        /// </summary>
        [ApiMember(Description = "Determines if the phase should be moved up or down. True is up and false is down", DataType = "boolean", IsRequired = true)]
        public bool Direction { get; set; }
    }

    /// <summary>
    /// The route has no job segment, so PriceId alone selects the quote whose phases are
    /// renumbered. The response is typed as bool.
    /// </summary>
    [Route("/job/price/{PriceId}/phases/renumber", "POST", Summary = "sort phases by number")]
    public class PriceOrderPhasesRequest : IReturn<bool>
    {
        [ApiMember(Name = "PriceId", Description = "Price Id")]
        public int PriceId { get; set; }
    }
}
