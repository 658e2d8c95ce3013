/*
 * Declares two holiday requests. One returns a simplified holiday calendar view, filtered by any
 * mix of calendar, company, resource and date range. The other returns an employee's holiday count
 * over a period as a decimal.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Visualization
{
    /// <summary>
    /// Used to get a simple view of the holiday calendar.
    /// </summary>
    [Api("Used to get a simple view of the holiday calendar.")]
    [Route("/core/visualization/holidaycalendar/", "GET", Summary = "Gets a simple view of the holiday calendar.")]
    public class HolidayVisualizationRequest : IReturn<List<HolidayVisualization>>
    {
        /// <summary>
        /// Each filter is nullable and read from the query string, so any filter the caller omits
        /// arrives as null rather than 0 or a default date.
        /// </summary>
        [ApiMember(Name = "HolidayCalendarId", Description = "Holiday calendar id to look at.", IsRequired = false, ParameterType = "query")]
        public int? HolidayCalendarId { get; set; }

        [ApiMember(Name = "CompanyId", Description = "Company id to get the holiday calendar for.", IsRequired = false, ParameterType = "query")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// True keeps only the holidays of the signed-in employee's company (061 HolidayVisualizationService).
        /// </summary>
        public bool? EmployeesOnly { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Resource id to get the holiday calendar for.", IsRequired = false, ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "StartDate", Description = "Start date.", IsRequired = false, ParameterType = "query")]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "End date.", IsRequired = false, ParameterType = "query")]
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// Returns the number of holidays for this employee in the period given.
    /// </summary>
    [Route("/core/visualization/holidaycalendar/employee/holidaycount", "GET", Summary = "Get the number of holidays for an employee between two dates.")]
    public class EmployeeHolidayCountRequest : IReturn<decimal>
    {
        /// <summary>
        /// EmployeeId carries no IsRequired flag and, as a plain int, arrives as 0 when omitted.
        /// </summary>
        [ApiMember(Description = "Employee ID to count holidays for", ParameterType = "query")]
        public int EmployeeId { get; set; }
        /// <summary>
        /// StartDate is a non-nullable DateTime, so leaving it out yields DateTime.MinValue.
        /// </summary>
        [ApiMember(Description = "First date in period.", ParameterType = "query", IsRequired = true)]
        public DateTime StartDate { get; set; }
        /// <summary>
        /// EndDate and Hours are both nullable, so a caller can give the period either as a date
        /// range or as a start plus an hour count, e.g. StartDate with Hours 3.5. The decimal reply
        /// leaves room for such fractional counts.
        /// </summary>
        [ApiMember(Description = "Last date in period. Should be null if Hours is provided.", ParameterType = "query", IsRequired = false)]
        public DateTime? EndDate { get; set; }
        [ApiMember(Description = "Hours to count - can be used if period is less than one day. Should be null if enddate is provided", ParameterType = "query", IsRequired = false)]
        public decimal? Hours { get; set; }
    }
}
