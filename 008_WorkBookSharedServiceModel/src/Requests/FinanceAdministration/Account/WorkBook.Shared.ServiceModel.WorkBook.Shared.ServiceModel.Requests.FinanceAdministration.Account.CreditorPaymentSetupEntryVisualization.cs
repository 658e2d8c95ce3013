/*
 * Lists the creditor payment setup overview entries for one company.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/visualization/creditorpaymentsetupentry", "GET", Summary = "Get all creditor payment proposal overview visualizations")]
    public class CreditorPaymentSetupEntryVisualizationCompanyRequest : IReturn<List<CreditorPaymentSetupOverviewEntryVisualization>> {
        /// <summary>
        /// Not in the route, so on this GET it is read from the query string; as a plain int,
        /// leaving it out gives 0.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = true, Description = "Id of the company to get creditor payment types for")]
        public int CompanyId { get; set; }

    }
}
