/*
 * Deletes one chart-of-account subtype, chosen by the {Id} path segment, and answers with a
 * GenericBoolResponse.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests{
    [Route("/finance/account/chartofaccount/subtype/{Id}", "DELETE", Summary = "Deletes a specific subtype of chart of account")]
    public class ChartOfAccountSubTypeDeleteRequest : IReturn<GenericBoolResponse> {
        /// <summary>
        /// The GET and POST subtype requests use this same path template, so only the DELETE verb
        /// sends a call to this request.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the chart of account subtype", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }
}
