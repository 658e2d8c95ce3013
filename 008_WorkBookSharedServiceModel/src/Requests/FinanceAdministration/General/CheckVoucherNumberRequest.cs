/*
 * Asks the server, through GET on the voucher number validation route, whether the VoucherNumber
 * query value is valid, and gets a bool in reply.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/validation/vouchernumber", "GET", Summary = "Check if provided voucher number is valid")]
    public class CheckVoucherNumberRequest : IReturn<bool>
    {
        [ApiMember(Name = "VoucherNumber", Description = "voucher number to check", IsRequired = true, ParameterType="query", DataType = "string")]
        public string VoucherNumber { get; set; }
    }
}
