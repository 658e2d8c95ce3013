/*
 * Describes a POST for capacity status data across several scope selections at once, returning
 * CapacityStatusDTO rows. It takes the same time-window and booking options as
 * CapacityStatusRequest and CapacityStatusGraphRequest, but replaces their single Scope and
 * ScopeReferenceId pair with the MultiSelect list.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/capacity/visualization/status/filter", "POST")]
    public class CapacityStatusFilterRequest : IReturn<List<CapacityStatusDTO>>
    {
        /// <summary>
        /// Each CapacityGraphScopeFilter entry is one scope and reference pair; an omitted list
        /// leaves the property null.
        /// </summary>
        [ApiMember(Name = "MultiSelect",
            Description =
                "Multiple combinations of Scope + ScopeReferenceId - the output will include all resources that match the supplied combinations (including the non-multiselect parameters)",
            ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<CapacityGraphScopeFilter> MultiSelect { get; set; }
        
        /// <summary>
        /// Nullable, so the documented default of 4 applies only when the value is null. For
        /// example, SummaryType 5 with Span 12 and a FromDate on a Wednesday covers 12 weeks,
        /// counted from that week's start day.
        /// </summary>
        [ApiMember(Name = "SummaryType",
            Description =
                "Summary type. 4 : Month , 5 : Week, 6 : Day. Defaults to 4 if no data is given.",
            ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? SummaryType { get; set; }

        [ApiMember(Name = "FromDate",
            Description =
                "Date to start the filtering from. For summary type 4 it starts from the first day of the month of FromDate, for summary type 5 the first day of the week (based on current user's WeekStart). Defaults to server's current date if blank.",
            ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// A plain bool, so leaving it out yields false, which matches the documented default.
        /// </summary>
        [ApiMember(Name = "IncludeExternal",
            Description =
                "If the used capacity should include tasks imported via calendar sync or not. Defaults to false",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool IncludeExternal { get; set; }

        [ApiMember(Name = "BookingLevel", Description = "Which booking level the system uses to calculate capacity. Defaults to 2. See enum 375 for valid values.",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public int? BookingLevel { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays null and the documented default of 12 can be applied.
        /// </summary>
        [ApiMember(Name = "Span", Description = "How wide a span the output should cover. Defaults to 12 (months, weeks or days based on SummaryType). Maximum value allowed is 100.",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public int? Span { get; set; }

        [ApiMember(Name = "ExcludeOnHold", Description = "Set to true to exclude On Hold bookings.",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ExcludeOnHold { get; set; }
    }
}
