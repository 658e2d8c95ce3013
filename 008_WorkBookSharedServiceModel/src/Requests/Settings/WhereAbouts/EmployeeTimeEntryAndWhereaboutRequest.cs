/*
 * Request for the dates on which an employee's time entries are higher than their whereabout
 * entries, returned as one visualization object. All three inputs are nullable and optional, so
 * the request is valid with none of them set.
 */
using ServiceStack;
using System;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts
{
    /// <summary>
    /// The route has no path placeholders, so EmployeeId, LookUpStartDate and LookUpEndDate all
    /// bind from the query string, with the dates sent as date-time strings.
    /// </summary>
    [Route("/employees/whereabout/timeentry/comparison", "GET", Summary = "Get a list of dates where time entries is higher than whereabout entries for a specific employee")]
    public class EmployeeTimeEntryAndWhereaboutRequest : IReturn<EmployeeWhereaboutMissingTimeTrackingVisualization>
    {
        /// <summary>
        /// Id of the employee
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "Employee id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? EmployeeId { get; set; }
        /// <summary>
        /// Lookup from start date
        /// </summary>
        [ApiMember(Name = "LookUpStartDate", Description = "Lookup from start date.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? LookUpStartDate { get; set; }
        /// <summary>
        /// Lookup to end date
        /// </summary>
        [ApiMember(Name = "LookUpEndDate", Description = "Lookup to end date.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? LookUpEndDate { get; set; }
    }
}
