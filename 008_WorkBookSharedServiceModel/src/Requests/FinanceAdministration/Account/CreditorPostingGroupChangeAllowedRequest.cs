/*
 * GET request DTO that asks whether the posting group of one creditor may be changed. The creditor
 * is named by the {Id} path segment, and the reply is a plain bool.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/account/creditor/postinggroupchangeallowed/{Id}", "GET", Summary = "Check whether changing the posting group is allowed for a certain creditor.")]
    public class CreditorPostingGroupChangeAllowedRequest : IReturn<bool>
    {
        [ApiMember(Description = "The creditor id.", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
