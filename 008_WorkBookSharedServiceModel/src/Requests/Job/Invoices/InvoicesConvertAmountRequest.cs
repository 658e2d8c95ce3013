using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to get the amount of an invoice converted
    /// </summary>
    [Route("/job/invoices/convertamount", "POST", Summary = "Get converted invoice amount")]
    public class InvoicesConvertAmountRequest : IReturn<InvoicesConvertAmountResponse>
    {
        /// <summary>
        /// The invoice Id of the amount to be converted
        /// </summary>
        [ApiMember(Name = "InvoiceIds", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The invoice Ids of the amount to be converted")]
        public List<int> InvoiceIds { get; set; }

        /// <summary>
        /// The desired currency of the output amount
        /// </summary>
        [ApiMember(Name = "ToCurrencyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The desired currency of the output amount")]
        public int ToCurrencyId { get; set; }
    }
}
