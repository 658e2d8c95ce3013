/*
 * Groups the import data for one price quote: the header values (currency and job) plus the lines
 * that become its rows. Like the other shapes marked DatabaseTable(false), it declares no key,
 * unlike the link classes in this folder.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [DatabaseTable(false)]
    [Description("GaleForceMedia data used to generate the price quote header and lines.")]
    public class CallaNoPriceQuote
    {
        [Description("The GaleForceMedia currency as an ISO code. Equivalent to the price quote's currency. Only 'USD' is supported.")]
        public string Currency { get; set; }
        /// <summary>
        /// Because one quote is made per job, lines from different buy orders under the same
        /// project number share one quote. For example, two orders for job 1042 end up in a single
        /// quote.
        /// </summary>
        [Description("The GaleForceMedia project number. Equivalent to the price quote's job ID. One price quote will be created per job.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int ProjectNumber { get; set; }

        [Description("The GaleForceMedia import lines used to generate the price quote lines.")]
        public List<CallaNoPriceQuoteLine> CallaNoPriceQuoteLines { get; set; }
    }
}
