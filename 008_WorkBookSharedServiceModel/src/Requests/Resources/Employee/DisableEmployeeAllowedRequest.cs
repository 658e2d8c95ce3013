/*
 * Defines a GET that checks whether employee Id can be disabled, answering with a bool for typed
 * clients; its path extends the /resource/employee/{Id}/disable path of DisableEmployeeRequest.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/{Id}/disable/allowed", "GET", Summary = "Returns a message if the employee cannot currently be disabled")]
    public class DisableEmployeeAllowedRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route URL.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.Id,
            ParameterType = RequestParameters.Type.Path,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = true,
            Description = "The employee Id")]
        public int Id { get; set; }
    }
}
