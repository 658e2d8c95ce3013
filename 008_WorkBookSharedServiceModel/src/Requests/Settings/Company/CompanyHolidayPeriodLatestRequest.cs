namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Gets the latest CompanyHolidayPeriod.
    /// </summary>
    [Route("/settings/company/holidayperiod/latest", "GET", Summary = "Returns the latest holiday period for a company")]
    public class CompanyHolidayPeriodLatestRequest : IReturn<CompanyHolidayPeriod>
    {
        /// <summary>
        /// The company id to return the active holiday period for
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "int", Description = "Id of the company to get period from")]
        public int CompanyId { get; set; }
    }
}
