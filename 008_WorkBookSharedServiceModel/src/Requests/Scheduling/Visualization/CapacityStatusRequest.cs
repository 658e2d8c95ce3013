/*
 * Describes the GET under the schedule capacity path that returns capacity status for one scope.
 * It has the same parameters as CapacityStatusGraphRequest, and CapacityStatusFilterRequest is its
 * multi-scope POST counterpart. A parameter added here is absent from those two until it is added
 * there as well.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/capacity/visualization/status", "GET")]
    public class CapacityStatusRequest : IReturn<List<CapacityStatusDTO>>
    {
        /// <summary>
        /// Bound from the query string. Being nullable, an omitted scope stays null rather than 0.
        /// </summary>
        [ApiMember(Name = "Scope",
            Description =
                "Scope of the data. See CapacityStatusScopeFilterRequest for a list of avalible scopes. Defaults to All resources if no scopes provided",
            ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? Scope { get; set; }

        [ApiMember(Name = "ScopeReferenceId", Description = "Reference of a particular scope.", ParameterType = "query",
            DataType = "Integer", IsRequired = false)]
        public int? ScopeReferenceId { get; set; }

        [ApiMember(Name = "SummaryType",
            Description =
                "Summary type. 4 : Month , 5 : Week, 6 : Day. Defaults to 4 if no data is given.",
            ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? SummaryType { get; set; }

        /// <summary>
        /// For SummaryType 5 the start moves back to the user's week start: with a Monday week
        /// start, a Thursday FromDate begins the range on that week's Monday.
        /// </summary>
        [ApiMember(Name = "FromDate",
            Description =
                "Date to start the filtering from. For summary type 4 it starts from the first day of the month of FromDate, for summary type 5 the first day of the week (based on current user's WeekStart). Defaults to server's current date if blank.",
            ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Omitted binds as false.
        /// </summary>
        [ApiMember(Name = "IncludeExternal",
            Description =
                "If the used capacity should include tasks imported via calendar sync or not. Defaults to false",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool IncludeExternal { get; set; }

        /// <summary>
        /// Nullable int; null lets the documented default of 2 apply.
        /// </summary>
        [ApiMember(Name = "BookingLevel", Description = "Which booking level the system uses to calculate capacity. Defaults to 2. See enum 375 for valid values.",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public int? BookingLevel { get; set; }

        [ApiMember(Name = "Span", Description = "How wide a span the output should cover. Defaults to 12 (months, weeks or days based on SummaryType). Maximum value allowed is 100.", 
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public int? Span { get; set; }

        /// <summary>
        /// Nullable, so true, false and not sent are three distinct states; only true is documented
        /// to change the result.
        /// </summary>
        [ApiMember(Name = "ExcludeOnHold", Description = "Set to true to exclude On Hold bookings.", 
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ExcludeOnHold { get; set; }
    }
}
