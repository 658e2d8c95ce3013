/*
 * Declares the GET request that lists company holiday periods. They can be narrowed by company, by
 * a start and an end date, and by whether hidden periods are excluded.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/holidayperiods", "GET", Summary = "Get company holiday periods")]
    public class CompanyHolidayPeriodsRequest : IReturn<List<CompanyHolidayPeriod>>
    {
        /// <summary>
        /// Nullable, so an omitted company arrives as null instead of 0.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, Description = "Company to get holiday periods for")]
        public int? CompanyId { get; set; }
        /// <summary>
        /// StartDate and EndDate are both nullable, so either bound can be omitted on its own.
        /// </summary>
        [ApiMember(Name = "StartDate", IsRequired = false, Description = "Filter by start date")]
        public DateTime? StartDate { get; set; }
        [ApiMember(Name = "EndDate", IsRequired = false, Description = "Filter by end date")]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// A plain bool that is false when not sent, which by its description keeps hidden periods
        /// in the data.
        /// </summary>
        [ApiMember(Name = "ExcludeHiddenPeriods", IsRequired = false, Description = "Exclude hidden periods from the data")]
        public bool ExcludeHiddenPeriods { get; set; }
    }
}
