/*
 * Defines a POST that records a flex-hours adjustment for one employee on one day and returns the
 * resulting EmployeeFlexAdjustment. The employee id, date, hours and an optional comment all
 * travel in the body.
 */
using ServiceStack;
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// The route is fixed text with no placeholders, so every value travels in the body.
    /// </summary>
    [Route("/resource/employee/adjustemployeeflexdate", "POST")]
    public class AdjustEmployeeFlexDayRequest : IReturn<EmployeeFlexAdjustment>
    {
        [ApiMember(
            Name = RequestParameters.EmployeeId,
            ParameterType = Attributes.BodyParameter,
            IsRequired = true,
            Description = "The employee Id")]
        public int EmployeeId { get; set; }

        [ApiMember(
            Name = RequestParameters.DayDate,
            ParameterType = Attributes.BodyParameter,
            IsRequired = true,
            Description = "Flex time date")]
        public DateTime DayDate { get; set; }

        /// <summary>
        /// decimal keeps fractional hours exact, for example 1.25 hours stays 1.25 rather than a
        /// binary approximation.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.EmployeeId,
            ParameterType = Attributes.BodyParameter,
            IsRequired = true,
            Description = "Flex hours")]
        public decimal Hours { get; set; }

        /// <summary>
        /// The only optional field; a request without a comment carries null.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.DayDate,
            ParameterType = Attributes.BodyParameter,
            IsRequired = false,
            Description = "Flex comment")]
        public string Comment { get; set; }
    }
}
