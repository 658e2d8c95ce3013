/*
 * Fetches one chart-of-account subtype by id. The {Id} segment in the template fills the Id
 * property, so the route and the property name must stay in step.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests {
    [Route("/finance/account/chartofaccount/subtype/{Id}", "GET", Summary = "Returns a specific subtype of a chart of account")]
    public class ChartOfAccountSubTypeRequest : IReturn<ChartOfAccountSubType> {
        [ApiMember(Name = "Id", Description = "The id of the chart of account subtype", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }
}
