/*
 * Lists the payment methods offered on a payment proposal, read from ArpPayPaymentMethodList with
 * method id and description.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [Alias("ArpPayPaymentMethodList")]
    public class PaymentMethodVisualization
    {
        [PrimaryKey]
        [Alias("PayMethodId")]
        public int Id { get; set; }

        [Alias("MethodDescr")]
        public string MethodDescription { get; set; }

        /// <summary>
        /// A second key-marked column ties each method row to the FinancialPartnerPaymentProposal
        /// it belongs to.
        /// </summary>
        [PrimaryKey]
        [Alias("ArpPayPaymentId")]
        [ForeignKeyInformation(typeof(FinancialPartnerPaymentProposal), "Id")]
        public int FinancialPartnerPaymentProposalId { get; set; }
    }
}
