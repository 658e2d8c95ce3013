/*
 * Declares a request, hidden from metadata and limited to in-process access, that holds a nullable
 * enum value and a skip flag and returns a boolean.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ValidatePayWhenPaidEnumRequest : IReturn<bool>
    {
        public int? EnumValue { get; set; }

        public bool SkipPayWhenPaid { get; set; }
    }
}
