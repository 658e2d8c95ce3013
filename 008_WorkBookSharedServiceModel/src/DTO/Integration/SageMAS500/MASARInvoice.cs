/*
 * Request body for PUT /integration/mas/arinvoice, carrying one MAS accounts receivable invoice
 * with its lines. The MAS instance, company and division arrive as text, while CompanyId, which
 * holds the local company id, is kept off the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
	[Route("/integration/mas/arinvoice", "PUT")]
    public class MASARInvoice
    {
        public string Instance { get; set; }
        public string Company { get; set; }
        public string Division { get; set; }
        
	    [IgnoreDataMember]
		[ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }
        
	    public string InvoiceType { get; set; }
        
	    public string Currency { get; set; }
        
	    public string InvoiceNumber { get; set; }
        
	    public DateTime InvoiceDate { get; set; }
        
	    public string CustomerPONumber { get; set; }
	    
	    public bool PaymentStatus { get; set; }

	    public DateTime DueDate { get; set; }

	    public bool Error { get; set; }
	    
	    public string ErrorMessages { get; set; }

	    /// <summary>
	    /// Lines is not initialized here, so it is null unless the sender or caller sets it.
	    /// </summary>
	    public List<MASARInvoiceLine> Lines { get; set; }
    }
}
