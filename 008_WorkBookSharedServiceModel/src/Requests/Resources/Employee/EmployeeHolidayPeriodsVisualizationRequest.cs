/*
 * Defines a GET that returns a list of holiday period visualization details, the list counterpart
 * of EmployeeHolidayPeriodVisualizationRequest. Every filter is nullable and documented as a query
 * parameter, so a request with none set carries only nulls and the handler decides what comes
 * back.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/visualization/holidayperiods", "GET")]
    public class EmployeeHolidayPeriodsVisualizationRequest : IReturn<List<EmployeeHolidayPeriodDetailsVisualization>>
    {
        [ApiMember(
            Name = RequestParameters.EmployeeId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The employee Id")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Nullable bool gives three states: true for hidden periods, false for non-hidden, null
        /// when neither is asked for.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.HiddenPeriod,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Boolean,
            IsRequired = false,
            Description = "See only hidden/none hidden periods")]
        public bool? HiddenPeriod { get; set; }

        /// <summary>
        /// Limits the periods to one company; null when no company is sent.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.CompanyId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "Limit holiday periods to a specific company")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Narrows the list to a single period id, the same id that
        /// EmployeeHolidayPeriodVisualizationRequest takes in its path.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.EmployeeHolidayPeriodId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "Limit holiday periods to a holiday period id")]
        public int? EmployeeHolidayPeriodId { get; set; }

        /// <summary>
        /// Same meaning as CalculationDate on the single-period request.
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
