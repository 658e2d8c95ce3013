/*
 * One cost line of a MAS accounts payable invoice, booked to a job with an amount and an optional
 * purchase order that it may settle.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
	public class MASAPInvoiceLine
    {
		public int Id { get; set; }
		
		/// <summary>
		/// CreditorId and CompanyId are left out of data contract serialization, so they stay on
		/// the server side while JobId and the rest go out.
		/// </summary>
		[IgnoreDataMember]
		[ForeignKeyInformation(typeof(FinancialPartner), "Id")]
		public int? CreditorId { get; set; }
		
		[IgnoreDataMember]
		[ForeignKeyInformation(typeof(Core.Company), "Id")]
		public int? CompanyId { get; set; }
		
		[ForeignKeyInformation(typeof(Job.Job), "Id")]
		public int JobId { get; set; }

		public string ActivityType { get; set; }
        
		[ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
		public int? PurchaseOrderId { get; set; }
		public bool SettlePurchaseOrder { get; set; }
		public decimal Amount { get; set; }
    }
}
