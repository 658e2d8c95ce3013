/*
 * Request for GET /finance/validation/vouchernumberprefix: it sends the Prefix query value for a
 * server-side validity check, and the typed client expects a bool back.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/validation/vouchernumberprefix", "GET", Summary = "Check if provided voucher prefix is valid")]
    public class CheckVoucherNumberPrefixRequest : IReturn<bool>
    {
        [ApiMember(Name = "Prefix", Description = "Prefix to check", IsRequired = true, ParameterType = "query", DataType = "string")]
        public string Prefix { get; set; }
    }
}
