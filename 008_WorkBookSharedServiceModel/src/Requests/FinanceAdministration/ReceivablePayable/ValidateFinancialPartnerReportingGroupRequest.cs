/*
 * Declares an in-process-only request that checks a reporting group against a finance account and
 * answers with a GenericBoolResponse. It has no route and is hidden from metadata, so only code
 * inside the same host can send it.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ValidateFinancialPartnerReportingGroupRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Description = "AccountId of the record you like to validate against", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int AccountId { get; set; }

        [ApiMember(Description = "Reporting group to validate", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int ReportingGroupId { get; set; }
    }
}
