/*
 * Two GET request DTOs for creditor balance visualizations. The plural one takes a company and a
 * blocked flag and returns a list of balances. The singular one returns the balance of one
 * creditor picked by its path id.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [OpenApiExport]
    [Route("/finance/account/creditor/visualization/balance", "GET", Summary = "Get creditor balance data")]
    public class CreditorsBalanceVisualizationRequest : IReturn<List<AccountReceivablePayableBalanceVisualization>>
    {
        [ApiMember(Description = "the selected CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable bool, so a client can send true, false or nothing; the route has no placeholder
        /// for it.
        /// </summary>
        [ApiMember(Description = "used for sorting the data", IsRequired = true, DataType = "boolean", ParameterType = "body")]
        public bool? Blocked { get; set; }
    }

    [Route("/finance/account/creditor/{Id}/visualization/balance", "GET", Summary = "Get creditor balance data")]
    public class CreditorBalanceVisualizationRequest : IReturn<AccountReceivablePayableBalanceVisualization>
    {
        [ApiMember(Description = "Creditor to get the balance visualization for.", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}
