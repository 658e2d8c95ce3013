/*
 * Request body for PUT /integration/mas/apinvoice, carrying one MAS payable invoice: the MAS
 * instance, company and division as text, plus vendor, voucher and invoice numbers, dates,
 * currency, a payment flag, error fields and its cost lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
	[Route("/integration/mas/apinvoice", "PUT")]
    public class MASAPInvoice
    {
        public string Instance { get; set; }
        public string Company { get; set; }
        public string Division { get; set; }
        
	    public string Vendor { get; set; }
	    
	    public string VendorName { get; set; }
        
        public string VoucherNumber { get; set; }
        
        public string InvoiceNumber { get; set; }
        
        public DateTime InvoiceDate { get; set; }
        
        public DateTime DueDate { get; set; }

	    public string Currency { get; set; }
        
        public bool PaymentStatus { get; set; }
        
    
        //Error info
        public bool Error { get; set; }
        
        public string ErrorMessages { get; set; }

        /// <summary>
        /// Lines is not initialized, so it is null until set; each line names its job and amount.
        /// </summary>
        public List<MASAPInvoiceLine> Lines { get; set; }
    }
}
