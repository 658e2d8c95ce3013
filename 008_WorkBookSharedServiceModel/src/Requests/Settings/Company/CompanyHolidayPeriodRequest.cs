/*
 * Declares the GET request that fetches one company holiday period, taking its id from the {Id}
 * route segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/holidayperiod/{Id}", "GET", Summary = "Get a specific company holiday period")]
    public class CompanyHolidayPeriodRequest : IReturn<CompanyHolidayPeriod>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Id of the holiday period to get")]
        public int Id { get; set; }
    }
}
