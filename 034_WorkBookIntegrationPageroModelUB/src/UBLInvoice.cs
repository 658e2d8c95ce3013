/*
 * Top-level invoice record that ties together two UBLParty objects, a UBLMonetary total, line
 * items and attachments, with no logic of its own; a credit note uses the same shape with
 * IsCreditNote set.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Integration.Pagero.Model.UBL
{
    public class UBLInvoice
    {
        public string InvoiceNumber { get; set; }
        public DateTime IssueDate { get; set; }
        /// <summary>
        /// Nullable, so null stands for no due date.
        /// </summary>
        public DateTime? DueDate { get; set; }
        public bool IsCreditNote { get; set; }
        public string Note { get; set; }
        public string CurrencyIso { get; set; }
        public UBLParty Supplier { get; set; }
        public UBLParty Customer { get; set; }
        public UBLMonetary MonetaryTotal { get; set; }
        public IList<UBLInvoiceLine> InvoiceLines { get; set; }
        public IList<UBLAttachment> Attachments { get; set; }
    }
}
