/*
 * Describes the GET at the data-visualization path that returns capacity status for one scope as
 * CapacityStatusDTO rows. Its parameters and their meanings match CapacityStatusRequest, and the
 * Api attribute adds a summary for the service metadata.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Api("Get capacity status graph data")]
    [Route("/datavisualization/capacitystatus", "GET")]
    public class CapacityStatusGraphRequest : IReturn<List<CapacityStatusDTO>>
    {
        /// <summary>
        /// Together with ScopeReferenceId this picks a single scope. Both are nullable, so sending
        /// neither leaves both null, the case the description maps to all resources.
        /// </summary>
        [ApiMember(Name = "Scope",
            Description =
                "Scope of the data. See CapacityStatusScopeFilterRequest for a list of avalible scopes. Defaults to All resources if no scopes provided",
            ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? Scope { get; set; }

        [ApiMember(Name = "ScopeReferenceId", Description = "Reference of a particular scope.", 
            ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? ScopeReferenceId { get; set; }

        /// <summary>
        /// Example: SummaryType 4 with a FromDate in the middle of a month and Span 3 asks for
        /// three months, the first starting on the first day of that month.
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
        /// Non-nullable, so a query string without it binds as false.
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
        /// Nullable, and null leaves room for the default of 12. This class holds any int, so the
        /// documented maximum of 100 is not enforced here.
        /// </summary>
        [ApiMember(Name = "Span", Description = "How wide a span the output should cover. Defaults to 12 (months, weeks or days based on SummaryType). Maximum value allowed is 100.",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public int? Span { get; set; }
        
        [ApiMember(Name = "ExcludeOnHold", Description = "Set to true to exclude On Hold bookings.",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ExcludeOnHold { get; set; }
    }
}
