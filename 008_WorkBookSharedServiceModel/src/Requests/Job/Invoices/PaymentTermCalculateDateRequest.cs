using ServiceStack;
using System;
using System.Linq;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// The result is a bare DateTime computed from the term, not a stored record.
    /// </summary>
    [Route("/finance/paymentterm/calculatedate", "GET", Summary = "Get payment date based on payterm id")]
    public class PaymentTermCalculateDateRequest : IReturn<DateTime>
    {
        /// <summary>
        /// Payment Terms Id to get date for.
        /// </summary>
        [ApiMember(Name = "PaymentTermId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id for the payment term, this is used to get data for the paytem to calculate the date")]
        public int PaymentTermId { get; set; }

        /// <summary>
        /// The date of the voucher, this is used to get the date to calculate a payment date.
        /// </summary>
        [ApiMember(Name = "VoucherDate", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query", Description = "The voucher date to calculate the payment date from.")]
        public DateTime VoucherDate { get; set; }
    }
}
