/*
 * Gathers batch search filters: id lists for invoice types, job statuses, clients, project
 * managers and price quote statuses, a company, and a date range with an optional start.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoicesBatchSearch
    {
        /// <summary>
        /// The lists have no initializer, so any filter not set is null.
        /// </summary>
        public List<int> BatchInvoiceTypeIds { get; set; }
        public List<int> JobStatusIds { get; set; }
        public int CompanyId { get; set; }
        public List<int> ClientIds { get; set; }
        public List<int> ProjectManagerIds { get; set; }
        public List<int> PriceQuoteStatusIds { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime? FromDate { get; set; }
    }
}
