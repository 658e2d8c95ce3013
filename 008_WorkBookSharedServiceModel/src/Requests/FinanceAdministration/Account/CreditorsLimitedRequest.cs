/*
 * GET request DTO returning the limited visualization of many creditors, with optional company,
 * blocked and balance filters.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/accounts/creditors/visualization/limited", "GET", Summary = "Get limited information on all creditors.")]
    public class CreditorsLimitedRequest : IReturn<List<FinancialPartnerLimitedVisualization>>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Filter by company id, defaults to the querying user's company id.", IsRequired = false, ParameterType = "Body")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Has three states: null shows blocked and unblocked creditors alike, while true or false
        /// narrows to one side.
        /// </summary>
        [ApiMember(Name = "Blocked", DataType = "boolean", Description = "Filter by blocked, defaults to none, so both block/not block is shown.", IsRequired = false, ParameterType = "Body")]
        public bool? Blocked { get; set; }

        /// <summary>
        /// A plain bool, unlike the other two filters, so leaving it out means false and creditors
        /// come back as usual.
        /// </summary>
        [ApiMember(Name = "CreditorBalance", DataType = "boolean", Description = "Filter by Creditor balance sum, false returns creditors as usual. True returns creditors with a Creditor balance sum", IsRequired = false, ParameterType = "Body")]
        public bool CreditorBalance { get; set; }
    }
}
