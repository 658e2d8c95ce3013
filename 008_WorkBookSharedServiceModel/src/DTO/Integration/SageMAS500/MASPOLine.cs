/*
 * One numbered line of a MAS purchase order, giving a subject, contents, a decimal unit count and
 * a unit cost; PurchaseOrderId links it to its order, and Id has no auto-increment.
 */
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
	public class MASPOLine
    {
        public int Id { get; set; }
        public int LineNumber { get; set; }
		
		[ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
		public int PurchaseOrderId { get; set; }
        public string Subject { get; set; }
        public string Contents { get; set; }
        public decimal Units { get; set; }
        public decimal UnitCost { get; set; }
    }
}
