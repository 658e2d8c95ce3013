namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Inserts a new CompanyHolidayPeriod record based on RequestBody
    /// </summary>
    [Route("/settings/company/holidayperiod", "PUT", Summary = "Create a new company holiday period")]
    public class CompanyHolidayPeriodAddRequest : IReturn<CompanyHolidayPeriod>
    {
        /// <summary>
        /// Id of the company for the period
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "int", Description = "Id of the company for the period")]
        public int CompanyId { get; set; }

        /// <summary>
        /// A description for the holiday period
        /// </summary>
        [ApiMember(Name = "Description", IsRequired = false, ParameterType = "string", Description = "Description of the period")]
        public string Description { get; set; }

        /// <summary>
        /// The start date of the period, if not specified the period will be after the last holiday period.
        /// </summary>
        [ApiMember(Name = "StartDate", IsRequired = false, ParameterType = "DateTime", Description = "Start of the period. Defaults to day after last period.")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// The End if the period, defaults to 1 year after the startdate
        /// </summary>
        [ApiMember(Name = "EndDate", IsRequired = false, ParameterType = "DateTime", Description = "End of the period. Defaults to a year after start.")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The default amount of vacation in days, defaults to the amount of the last holiday period
        /// </summary>
        [ApiMember(Name = "DefaultHolidayQuantity", IsRequired = false, ParameterType = "float", Description = "Amount of vacation days for the period. Defaults to last period.")]
        public float? DefaultHolidayQuantity { get; set; }

        /// <summary>
        /// The number of leave days
        /// </summary>
        [ApiMember(Name = "LeaveDays", IsRequired = false, ParameterType = "decimal", Description = "The number of leave days")]
        public decimal? LeaveDays { get; set; }

        [ApiMember(Name = "MarkAsCurrent", IsRequired = false, ParameterType = "boolean", Description = "Make the new period the current one")]
        public bool MarkAsCurrent { get; set; }

        [ApiMember(Name = "MarkAsHidden", IsRequired = false, ParameterType = "boolean", Description = "Hide the new period")]
        public bool MarkAsHidden { get; set; }

        [ApiMember(Name = "Locked", IsRequired = false, ParameterType = "boolean", Description = "Create the period closed")]
        public bool Locked { get; set; }
    }
}
