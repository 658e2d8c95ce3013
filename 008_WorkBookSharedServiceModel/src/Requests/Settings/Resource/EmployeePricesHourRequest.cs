using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// Gets employee prices per hour
    /// </summary>
    [Route("/settings/employee/priceshour", Verbs = "GET", Summary = "Get employees prices per hour")]
    public class EmployeePricesHourRequest : IReturn<IEnumerable<EmployeeHoursPrice>>
    {
        /// <summary>
        /// Employee Id
        /// </summary>
        [ApiMember(Name = "EmployeeId", IsRequired = false, Description = "Employee to get prices per hour for")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Valid from date
        /// </summary>
        [ApiMember(Name = "ValidFrom", IsRequired = false, Description = "For when the price per hour is valid from")]
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// Get employees by position
        /// </summary>
        [ApiMember(Name = "EmployeePosition", IsRequired = false, Description = "To get employees for a specific position")]
        public int? EmployeePosition { get; set; }

        /// <summary>
        /// Get employees by price group
        /// </summary>
        [ApiMember(Name = "PriceGroupId", IsRequired = false, Description = "To get employees for a specific price group")]
        public int? PriceGroupId { get; set; }

        /// <summary>
        /// Get active / inactive employees.
        /// </summary>
        [ApiMember(Name = "ActiveEmployees", IsRequired = false, Description = "Show active/inactive employees. Show both if null/not provided ")]
        public bool? ActiveEmployees { get; set; }
    }
}
