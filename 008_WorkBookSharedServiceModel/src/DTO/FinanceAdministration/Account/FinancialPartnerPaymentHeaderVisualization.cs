/*
 * Reads payment header rows from ArpPayHdrList for display. Each row has most of the fields of
 * FinancialPartnerPayableHeader, with Id keyed on ArpPayId. It adds resolved names and codes for
 * the creator, booker, company, payment mode, currency, creditor filter account and pay group,
 * plus a status string, a total amount and lock and booked markers.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Alias("ArpPayHdrList")]
    public class FinancialPartnerPaymentHeaderVisualization
	{
        [PrimaryKey]
        [Alias("ArpPayId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }
		
		public DateTime CreateDate { get; set; }


        [Alias("CreateResId")]
		public int CreateResourceId { get; set; }
		
		public DateTime? BookDate { get; set; }


        [Alias("BookResId")]
        public int? BookResourceId { get; set; }


        [Alias("JournNo")]
        public int JournalNumber { get; set; }
		
		public string Comment { get; set; }

        /// <summary>
        /// This foreign key points at PayMode, where the header class points at
        /// PaymentModeCreditorCompany.
        /// </summary>
        [ForeignKeyInformation(typeof(PayMode))]
        public int? PayModeId { get; set; }
		
		/// <summary>
		/// Named CurrencyId here with no alias, whereas the header class has CurrrencyId stored
		/// under CurrId, so the two do not map to the same column name.
		/// </summary>
		public int? CurrencyId { get; set; }
		
		public DateTime? PayUntilDate { get; set; }
		
		public DateTime? FirstPayDate { get; set; }
		
		public int? PayInterval { get; set; }
		
		public int? MaxAdvanceDays { get; set; }
		
		public int? MaxDelayDays { get; set; }


        [Alias("CrFilterPayGroupId")]
        public int? CreditorFilterPayGroupId { get; set; }


        [Alias("CrFilterArpAccId")]
        public int? CreditorFilterAccountReceivablePayableAccountId { get; set; }
		
		public string PaymentFileData { get; set; }


        [Alias("ArpPayStatus")]
        public string AccountReceivablePayableStatus { get; set; }


        [Alias("CreateResName")]
        public String CreateResourceName { get; set; }


        [Alias("BookResName")]
        public String BookResourceName { get; set; }


        [Alias("CompName")]
        public String CompanyName { get; set; }
		
		public String PayModeName { get; set; }
		
		public String PayModeCode { get; set; }
		
		public String CurrencyCode { get; set; }


        [Alias("JournNoDisplay")]
        public int? JournalNumberDisplay { get; set; }


        /// <summary>
        /// Read from IsLocked as an int while IsBooked below maps to bool, so Locked is compared
        /// numerically rather than as true or false.
        /// </summary>
        [Alias("IsLocked")]
        public int Locked { get; set; }


        [Alias("CrFilterAccName")]
        public String CreditorFilterAccountName { get; set; }

        public string PayGroupTitle { get; set; }


        [Alias("IsBooked")]
        public bool Booked { get; set; }
		
		public decimal? TotalAmount { get; set; }
		
		public int ApprovalStatus { get; set; }
	}
}
