/*
 * Defines a GET that returns suggested values for the new-employee dialog as a
 * NewEmployeeSuggestedValuesVisualization; both query values are optional.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee.Visualization;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    // using Attributes = ServiceStackAttributes; (no such class; Attributes is the parameter-name class of Requests.Resources)

    [Api(Description = "Gets suggested value for employee creation dialog")]
    [Route("/resource/employee/visualization/suggestedvalues", "GET")]
    public class NewEmployeeSuggestedValuesRequest : IReturn<NewEmployeeSuggestedValuesVisualization>
    {
        /// <summary>
        /// Nullable, so omitting the company leaves null.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.CompanyId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Optional employee id named as the copy source; null when none is sent.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.CopyEmployeeId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false)]
        public int? CopyEmployeeId { get; set; }
    }
}
