/*
 * Declares an endpoint that takes an account id and answers with a map from int keys to
 * FinancialPartnerChangeRequestField entries; its route names no verb, so it matches every HTTP
 * method.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/finance/financialpartner/changerequest/fieldapproval")]
    public class FinancialPartnerFieldsAwaitingApprovalRequest : IReturn<Dictionary<int, FinancialPartnerChangeRequestField>>
    {
        /// <summary>
        /// A plain int, so a request without an AccountId binds as 0.
        /// </summary>
        [ApiMember(Name = "AccountId", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the account.")]
        public int AccountId { get; set; }
    }
}
