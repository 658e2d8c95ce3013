namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;

    /// <summary>
    /// Deletes a CompanyHolidayPeriod pased on id.
    /// </summary>
    [Route("/settings/company/holidayperiod/{Id}", "DELETE", Summary = "Get a specific company holiday period")]
    public class CompanyHolidayPeriodDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the holiday period to delete
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Id of the holiday period to get")]
        public int Id { get; set; }
    }
}
