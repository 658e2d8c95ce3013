namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Updates a CompanyHolidayPeriod baed on id.
    /// </summary>
    [Route("/settings/company/holidayperiod", "PATCH", Summary = "Updates a specific company holiday period")]
    public class CompanyHolidayPeriodPatchRequest : IReturn<CompanyHolidayPeriod>
    {
        /// <summary>
        /// Patch object
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, ParameterType = "Query", Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Wether the patch should update the amount of vacation days for the users, defaults to false
        /// </summary>
        [ApiMember(Name = "UpdateEmployees", IsRequired = true, ParameterType = "Query", Description = "If employees should be updated for the period")]
        public bool UpdateEmployees { get; set; }
    }
}
