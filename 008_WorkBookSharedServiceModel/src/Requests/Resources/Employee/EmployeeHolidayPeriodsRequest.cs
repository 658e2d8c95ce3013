/*
 * Defines a GET that lists EmployeeHolidayPeriod records, optionally filtered by an employee id
 * sent in the query string.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/holidayperiods", "GET")]
    public class EmployeeHolidayPeriodsRequest : IReturn<List<EmployeeHolidayPeriod>>
    {
        /// <summary>
        /// Null when omitted, distinguishable from an explicit id 0.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.EmployeeId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The employee Id")]
        public int? EmployeeId { get; set; }
    }
}
