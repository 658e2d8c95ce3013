/*
 * Defines a PATCH whose only payload is a string-to-string map and whose route has no id segment,
 * so anything identifying the record must be inside the map; it replies with the updated
 * EmployeeHolidayPeriod.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/holidayperiod", "PATCH")]
    public class EmployeeHolidayPeriodPatchRequest : IReturn<EmployeeHolidayPeriod>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
