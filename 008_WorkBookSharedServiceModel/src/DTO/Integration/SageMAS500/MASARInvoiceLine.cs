/*
 * One net amount line of a MAS receivable invoice, tied to a job. Id simply returns InvoiceId, so
 * all lines of one invoice share the same Id, while InvoiceId itself is not serialized.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
    public class MASARInvoiceLine
    {
	    public int Id => InvoiceId;
		
		[IgnoreDataMember]
		[ForeignKeyInformation(typeof(Invoice), "Id")]
		public int InvoiceId { get; set; }
		
		[ForeignKeyInformation(typeof(Job.Job), "Id")]
		public int JobId { get; set; }
        
        public string Type { get; set; }
        
        public decimal NetAmount { get; set; }
    }
}
