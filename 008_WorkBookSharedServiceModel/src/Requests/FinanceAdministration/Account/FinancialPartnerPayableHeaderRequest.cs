/*
 * Two GET request DTOs for creditor payment proposals. One returns the payable header of a single
 * proposal by its path id. The other lists header visualizations for a company, optionally bounded
 * by payment date.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [ApiAttribute("Get a creditor payment header.")]
    [Route("/finance/creditor/paymentproposal/{Id}", "GET")]
    public class FinancialPartnerPaymentHeader : IReturn<FinancialPartnerPayableHeader>
    {
        /// <summary>
        /// Payment proposal id, taken from the {Id} segment of the path.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Payment ID.",
            DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    [ApiAttribute("A list of creditors for payment proposal")]
    [Route("/finance/creditor/paymentproposals/visualization/company", "GET")]
    public class FinancialPartnerPaymentHeaderVisualizationsRequest : IReturn<List<FinancialPartnerPaymentHeaderVisualization>>
    {
        [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
            DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Optional lower bound on payment date that forms the filter window together with ToDate.
        /// Both are nullable, so either can be sent without the other.
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "Start date for filtering payment proposals by payment date.",
            DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Optional upper bound on payment date.
        /// </summary>
        [ApiMember(Name = "ToDate", Description = "End date for filtering payment proposals by payment date.",
            DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? ToDate { get; set; }
    }
}
