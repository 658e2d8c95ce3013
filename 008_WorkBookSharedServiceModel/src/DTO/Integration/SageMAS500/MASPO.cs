/*
 * Describes one purchase order as exchanged with MAS, with its header, contact details, lines,
 * currency, total and approval flag. Local ids (order, company, vendor resource, creditor, vendor
 * contact and currency) are excluded from data contract serialization, while readable counterparts
 * such as Supplier, ContactName and Currency carry text. Id is read-only and returns
 * PurchaseOrderId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
	public class MASPO
    {
	    /// <summary>
	    /// Id has no setter, so it changes only when PurchaseOrderId is set.
	    /// </summary>
	    public int Id => PurchaseOrderId;
		
		[ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
		[IgnoreDataMember]
	    public int PurchaseOrderId { get; set; }
        
        public string Instance { get; set; }
        public string Company { get; set; }
        public string Division { get; set; }
		
		[ForeignKeyInformation(typeof(Job.Job), "Id")]
		public int JobId { get; set; }

		[IgnoreDataMember]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

	    [IgnoreDataMember]
	    public int? VendorResourceId { get; set; }

		[IgnoreDataMember]
		[ForeignKeyInformation(typeof(FinancialPartner), "Id")]
		public int? CreditorId { get; set; }

		public string Supplier { get; set; }

		[IgnoreDataMember]
	    public int? VendorContactId { get; set; }

		public string ContactName { get; set; }
	    public string ContactPhone { get; set; }
	    public string ContactEmail { get; set; }
	    
	    public DateTime OrderDate { get; set; }
        
        public string CoverLetterText { get; set; }
        
        public string Responsible { get; set; }
        
        /// <summary>
        /// Lines is not initialized, so it is null until set; each MASPOLine has its own
        /// PurchaseOrderId field.
        /// </summary>
        public List<MASPOLine> Lines { get; set; }
        
		[IgnoreDataMember]
		public int CurrencyId { get; set; }
        
        public string Currency { get; set; }
        
        /// <summary>
        /// Total is a decimal, while ProvisionalOrderValue below is a nullable whole number, so the
        /// provisional value holds no fractions.
        /// </summary>
        public decimal Total { get; set; }
        
        public bool Approved { get; set; }

        // The columns that the purchase order list (073, Get(MASPORequest)) selects and fills per order.
        public string PONumber { get; set; }
        public string MasProjectId { get; set; }
        public string MASJobLabel { get; set; }
        public string MASSupplierID { get; set; }
        public string MASSalespersonId { get; set; }
        public string SupplierName { get; set; }
        public int Status { get; set; }
        public int? MASUserId { get; set; }
        public int? ProvisionalOrderValue { get; set; }
        public string ProvisionalOrderValueCurrency { get; set; }
        /// <summary>
        /// LastUpdateTimestamp and the user ids are nullable and may be absent in an order row.
        /// </summary>
        public DateTime? LastUpdateTimestamp { get; set; }
        public int? LoggedInUserId { get; set; }
        
    
        //Error info
        public bool Error { get; set; }
        
        public string ErrorMessages { get; set; }
    }
}
