/*
 * Declares the GET request DTOs behind the absence visualization views: flex day overview, lists
 * of registrations and single registrations, status per holiday period, and absence requests. Most
 * of them take an optional ResourceId that stays null when the query leaves it out, and the
 * documented fallback to the current user depends on that null. Where a holiday period is optional
 * it is nullable. Where it is required it is a plain int, which becomes 0 when it is missing. One
 * DTO is limited to in-process calls and returns a read-only collection.
 */
#region

using System;
using System.Collections.Generic;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;

#endregion

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence
{
    /// <summary>
    /// Both filters are nullable, so a bare GET with no query string still binds, with both left
    /// unset.
    /// </summary>
    [Route("/personalexpense/absence/visualization/flexdayoverview", "GET", Summary = "Get a list of Flex day data for a given resource.")]
    public class FlexDayOverviewRequest : IReturn<List<FlexDayOverview>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource for the selected Flex day. Will fallback to current user if none is set.")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "CompanyHolidayPeriodId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the company holiday period to view data for. Shows all if blank.")]
        public int? CompanyHolidayPeriodId { get; set; }
    }

    /// <summary>
    /// Has the same query shape as the flex day request but returns a list of AbsenceRegistrations.
    /// </summary>
    [OpenApiExport]
    [Route("/personalexpense/absence/visualization/registrations", "GET", Summary = "Get a list of absence registrations data for a given resource.")]
    public class AbsenceListRegistrationsRequest : IReturn<List<AbsenceRegistrations>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource for the selected absence registrations. Will fallback to current user if none is set.")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "CompanyHolidayPeriodId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the company holiday period. Lists all data if no period is provided.")]
        public int? CompanyHolidayPeriodId { get; set; }
    }

    /// <summary>
    /// Single-item counterpart of the registrations list, keyed by the Id placeholder in the route.
    /// </summary>
    [Route("/personalexpense/absence/visualization/registration/{Id}", "GET", Summary = "Get a single absence registrations for a given resource.")]
    public class AbsenceListRegistrationRequest : IReturn<AbsenceRegistrations>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource for the selected absence registrations. Will fallback to current user if none is set.")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Non-nullable, so it binds as 0 when omitted. IsRequired only documents the requirement
        /// and does not enforce it during binding.
        /// </summary>
        [ApiMember(Name = "CompanyHolidayPeriodId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company holiday period.")]
        public int CompanyHolidayPeriodId { get; set; }

        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the selected record")]
        public int? Id { get; set; }
    }

    [Route("/personalexpense/absence/visualization/status", "GET", Summary = "Get a list of absence status data for a given resource in a specific holiday period.")]
    public class AbsenceStatusRequest : IReturn<List<AbsenceStatusVisualization>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource to get absence status for. Will fallback to current user if none is set.")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "CompanyHolidayPeriodId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company holiday period.")]
        public int CompanyHolidayPeriodId { get; set; }

        /// <summary>
        /// Nullable, so leaving it out keeps it null. A date-time string in the query is parsed
        /// into this value by ServiceStack's request binding.
        /// </summary>
        [ApiMember(Name = "CalculationDate", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false, Description = "If provided, any needed calculations will be based on the given date")]
        public DateTime? CalculationDate { get; set; }
    }

    [Route("/personalexpense/absence/visualization/requests", "GET", Summary = "Get a list of absence request data for a given resource.")]
    public class AbsenceRequestsRequest : IReturn<List<AbsenceRequestAndCodeVisualization>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource for the selected absence request. Will fallback to current user if none is set.")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Start and End are both nullable DateTime values without ApiMember metadata, so a caller
        /// can leave either one unset.
        /// </summary>
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }
    }

    /// <summary>
    /// Hidden from metadata and callable only in-process, so this route cannot be used from outside
    /// even though it is declared.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    [Route("/personalexpense/absence/visualization/info", "GET", Summary = "Get a list of absence request data for a given resource.")]
    public class AbsenceRequestInfoRequest : IReturn<IReadOnlyCollection<AbsenceRequestInfo>>
    {
        /// <summary>
        /// Non-nullable here, unlike the matching field in the other DTOs in this file, so an unset
        /// value is 0 rather than null.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource for the selected absence request. Will fallback to current user if none is set.")]
        public int ResourceId { get; set; }

        /// <summary>
        /// A plain DateTime, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Returns a single AbsenceRequestAndCodeVisualization, the same item type that
    /// AbsenceRequestsRequest returns as a list.
    /// </summary>
    [Route("/personalexpense/absence/visualization/request/{Id}", "GET", Summary = "Get a list of absence request data for a given resource.")]
    public class AbsenceRequestRequest : IReturn<AbsenceRequestAndCodeVisualization>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource for the selected absence request. Will fallback to current user if none is set.")]
        public int? ResourceId { get; set; }
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the selected record")]
        public int? Id { get; set; }
    }
}
