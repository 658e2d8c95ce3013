/*
 * Defines a GET that returns the visualization details of one holiday period, with Id taken from
 * the route and an optional calculation date from the query string.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// Id comes from the path segment; the reply is a single
    /// EmployeeHolidayPeriodDetailsVisualization.
    /// </summary>
    [Route("/resource/employee/visualization/holidayperiod/{Id}", "GET")]
    public class EmployeeHolidayPeriodVisualizationRequest : IReturn<EmployeeHolidayPeriodDetailsVisualization>
    {
        [ApiMember(
            Name = RequestParameters.Id,
            ParameterType = RequestParameters.Type.Path,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = true,
            Description = "The id of the holiday period")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a request without it carries null and supplies no date for calculations.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.CalculationDate,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.String,
            Format = RequestParameters.Format.DateTime,
            IsRequired = false,
            Description = "If provided, any needed calculations will be based on the given date")]
        public DateTime? CalculationDate { get; set; }
    }
}
