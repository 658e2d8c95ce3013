/*
 * Stores one row for each response an external system returns when an invoice is sent. Each row
 * holds the local invoice, the external reference, who sent it, when, and the returned status code
 * and message.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice
{
    /// <summary>
    /// Persist responses from external systems
    /// </summary>
    [Alias("OutboundInvoiceResponse")]
	public class OutboundInvoiceResponseModel : IIdentifier
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

		public int InvoiceId { get; set; }

		public string ExternalReferenceInvoiceId { get; set; }

		/// <summary>
		/// Which system response is generated from
		/// </summary>
		public string ExternalSystem { get; set; }
        public int SendByUserId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// The status code is stored as a plain int, and this model enforces no range or meaning on
        /// it.
        /// </summary>
        public int ResponseStatusCode { get; set; }

        public string ResponseMessage { get; set; }
    }
}
