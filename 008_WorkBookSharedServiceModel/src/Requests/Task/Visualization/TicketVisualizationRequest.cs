/*
 * Request contracts for ticket visualizations: statistics over a date range, status on one date, a
 * single ticket view, and expired tickets either as filtered ids or for one ticket. Routes pass
 * their verbs positionally or through Verbs, and each IReturn type fixes the response shape for
 * typed clients. Single-ticket routes bind Id from the path, and the rest read their values from
 * the query string.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    /// <summary>
    /// Neither date carries ApiMember metadata. Both are nullable, so either end of the range may
    /// be left out.
    /// </summary>
    [Route("/ticket/visualization/statistics", "GET")]
    public class TicketStatisticsVisualizationRequest : IReturn<List<TicketVisualizationStatistic>>
    {
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }

    [Route("/ticket/visualization/status", Verbs = "Get")]
    public class TicketStatusVisualizationRequest : IReturn<List<TicketStatusVisualization>>
    {
        /// <summary>
        /// Date is non-nullable, so a request without it binds DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "Date", DataType = "string", Format = "date-time", ParameterType = "Query", IsRequired = true)]
        public DateTime Date { get; set; }
    }

    [Route("/ticket/{Id}/visualization/view", "GET")]
    public class TicketViewVisualizationRequest : IReturn<TicketVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Every filter is nullable, so each one that is not sent stays null, and the response carries
    /// only ticket ids.
    /// </summary>
    [Route("/tickets/visualization/expired/filter", "GET", Summary = "Get expired ticket ids")]
    public class ExpiredTicketsVisualizationFilterRequest : IReturn<List<int>>
    {
        [ApiMember(Name = "AccountManagerId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Account manager id. (JobRessAnsvarId)")]
        public int? AccountManagerId { get; set; }

        [ApiMember(Name = "ProjectManagerId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on project manager id.")]
        public int? ProjectManagerId { get; set; }

        [ApiMember(Name = "TaskResponsibleId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on task responsible id.")]
        public int? TaskResponsibleId { get; set; }

        [ApiMember(Name = "ProductionManagerId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on production manager id.")]
        public int? ProductionManagerId { get; set; }

        [ApiMember(Name = "AssignedResourceId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on assigned resource id.")]
        public int? AssignedResourceId { get; set; }

        [ApiMember(Name = "TicketTypeId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on ticket type.")]
        public int? TicketTypeId { get; set; }
    }

    /// <summary>
    /// Because it is Obsolete, referencing it raises a compiler warning. It returns an
    /// ExpiredTicketVisualization for one ticket id taken from the path.
    /// </summary>
    [Route("/ticket/{Id}/visualization/expired", "GET", Summary = "Get expired ticket based on id")]
    [System.Obsolete("Use OverdueTasksVisualizationRequest instead, deprecated in 12.2")]
    public class ExpiredTicketsVisualizationRequest : IReturn<ExpiredTicketVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = true, Description = "Ticket id")]
        public int Id { get; set; }
    }
}
