/*
 * Suffix counterpart of the prefix and full voucher number checks: GET with Suffix in the query
 * string, answered by a plain bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/validation/vouchernumbersuffix", "GET", Summary = "Check if provided voucher suffix is valid")]
    public class CheckVoucherNumberSuffixRequest : IReturn<bool>
    {
        [ApiMember(Name = "Suffix", Description = "Suffix to check", IsRequired = true, ParameterType = "query", DataType = "string")]
        public string Suffix { get; set; }
    }
}
