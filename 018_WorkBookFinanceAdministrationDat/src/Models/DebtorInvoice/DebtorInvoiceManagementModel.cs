using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice
{
	/// <summary>
	/// Reads from InvAdmList; Id is the invoice id, so each row stands for one invoice.
	/// </summary>
	[Alias("InvAdmList")]
	public class DebtorInvoiceManagementModel : IIdentifier
	{
		/// <summary>
		/// Stores the id of the invoice
		/// </summary>
		[PrimaryKey, Alias("InvId")]
		public int Id { get; set; }

		#region Customer
		/// <summary>
		/// Stores the customer id
		/// </summary>
		[Alias("CustId")]
		public int CustomerId { get; set; }
		/// <summary>
		/// Stores the customer name
		/// </summary>
		[Alias("CustName")]
		public string CustomerName { get; set; }
		#endregion

		#region Job
		/// <summary>
		/// Stores the job body id
		/// </summary>
		[Alias("JobID")]
		public int JobId { get; set; }
		/// <summary>
		/// Stores the job body name
		/// </summary>
		public string JobName { get; set; }
		/// <summary>
		/// Stores the job body status id
		/// </summary>
		[Alias("JobStatusID")]
		public int JobStatusId { get; set; }
		/// <summary>
		/// Stores the job body close date
		/// </summary>
		public DateTime JobCloseDate { get; set; }
		#endregion

		#region Responsible Resource
		/// <summary>
		/// Stores the responsible resource id
		/// </summary>
		[Alias("RespResId")]
		public int? ResponsibleResourceId { get; set; }
		/// <summary>
		/// Stores the responsible resource name
		/// </summary>
		[Alias("RespName")]
		public string ResponsibleResourceName { get; set; }
		/// <summary>
		/// Stores the responsible resource initals
		/// </summary>
		[Alias("RespIni")]
		public string ResponsibleResourceInitals { get; set; }
		/// <summary>
		/// Stores the responsible resource active
		/// </summary>
		[Alias("RespAktiv")]
		public bool? ResponsibleResourceActive { get; set; }
		#endregion

		#region Invoice
		/// <summary>
		/// Stores the invoice number
		/// </summary>
		[Alias("InvNum")]
		public string InvoiceNumber { get; set; }

		/// <summary>
		/// Stores the invoice type
		/// </summary>
		[Alias("InvType")]
		public short InvoiceType { get; set; }
		/// <summary>
		/// Stores the invoice type description
		/// </summary>
		[Alias("InvTypeDescr")]
		public string InvoiceTypeDescription { get; set; }
		/// <summary>
		/// Stores the invoice calculate
		/// </summary>
		[Alias("InvCalc")]
		public int InvoiceCalculate { get; set; }
		/// <summary>
		/// Stores the invoice date
		/// </summary>
		[Alias("InvDate")]
		public DateTime InvoiceDate { get; set; }
		/// <summary>
		/// Stores the due date of the invoice
		/// </summary>
		[Alias("DueDate")]
		public DateTime? InvoiceDueDate { get; set; }
		/// <summary>
		/// Stores the invoice title
		/// </summary>
		[Alias("InvTitle")]
		public string InvoiceTitle { get; set; }
		/// <summary>
		/// Stores the invoice headline
		/// </summary>
		[Alias("InvHeadLine")]
		public string InvoiceHeadline { get; set; }
		#endregion

		#region Account
		/// <summary>
		/// Stores the account id
		/// </summary>
		[Alias("ArpAccId")]
		public int? AccountId { get; set; }
		/// <summary>
		/// Stores the account number
		/// </summary>
		[Alias("ArpAccNo")]
		public string AccountNumber { get; set; }
		/// <summary>
		/// Stores the account name
		/// </summary>
		[Alias("ArpAccName")]
		public string AccountName { get; set; }
		#endregion

		#region Company
		/// <summary>
		/// Stores the company id
		/// </summary>
		[Alias("CompId")]
		public int CompanyId { get; set; }
		/// <summary>
		/// Stores the company name
		/// </summary>
		[Alias("CompName")]
		public string CompanyName { get; set; }
		/// <summary>
		/// Stores the company initials
		/// </summary>
		[Alias("CompIni")]
		public string CompInitials { get; set; }
		#endregion

		#region Department
		/// <summary>
		/// Stores the job department id
		/// </summary>
		[Alias("JobDepId")]
		public int? JobDepartmentId { get; set; }
		/// <summary>
		/// Stores the job department name
		/// </summary>
		[Alias("JobDepName")]
		public string JobDepartmentName { get; set; }
		#endregion

		#region Currency
		/// <summary>
		/// No Alias, so these map to columns named exactly CurrencyCode and CurrencyId.
		/// </summary>
		public string CurrencyCode { get; set; }
		public int CurrencyId { get; set; }
		#endregion

		#region Amounts
		/// <summary>
		/// Stores the amount net
		/// </summary>
		[Alias("AmtNet")]
		public decimal? AmountNet { get; set; }
		/// <summary>
		/// Stores the amount vat
		/// </summary>
		[Alias("AmtVat")]
		public decimal? AmountVAT { get; set; }
		/// <summary>
		/// Stores the amount total
		/// </summary>
		[Alias("AmtTot")]
		public decimal? AmountTotal { get; set; }
		/// <summary>
		/// Stores the amount net currency
		/// </summary>
		[Alias("AmtNetCurr")]
		public decimal? AmountNetCurrency { get; set; }
		/// <summary>
		/// Stores the amount vat currency
		/// </summary>
		[Alias("AmtVatCurr")]
		public decimal? AmountVATCurrency { get; set; }
		/// <summary>
		/// Stores the amount total currency
		/// </summary>
		[Alias("AmtTotCurr")]
		public decimal? AmountTotalCurrency { get; set; }
		#endregion

		#region Vat and Tax
		/// <summary>
		/// VATPercent, TaxId and TaxRate are all nullable, so an invoice may carry no tax settings.
		/// </summary>
		[Alias("VATperc")]
		public decimal? VATPercent { get; set; }
		[Alias("TaxCodeId")]
		public int? TaxId { get; set; }
		public string TaxName { get; set; }
		public decimal? TaxRate { get; set; }
		#endregion

		#region Language
		/// <summary>
		/// Not nullable here, unlike LanguageId on DebtorModel, so a null column would not fit this
		/// property.
		/// </summary>
		public int LCID { get; set; }
		#endregion

		#region Approval
		[Alias("ApprResId")]
		public int? ApprovalResourceId { get; set; }
		[Alias("ApprIni")]
		public string ApprovalResourceInitials { get; set; }
		[Alias("ApprDate")]
		public DateTime? ApprovalDate { get; set; }
		#endregion

		#region Print
		public DateTime? PrintDate { get; set; }
		public int? PrintResourceId { get; set; }
		#endregion

		#region Journalization
		/// <summary>
		/// Not nullable, so an invoice not yet journalized still reads a number, while PostDate may
		/// be null.
		/// </summary>
		[Alias("JournNo")]
		public int JournalNumber { get; set; }
		public DateTime? PostDate { get; set; }
		#endregion
		#region Customer
		public string EAN { get; set; }
		[Alias("CustRefAccountNo")]
		public string CustomerReferenceAccountNumber { get; set; }
		#endregion
		
		#region Invoice Address Label
		[Alias("CompAddressLabel")]
		public string CompanyAddressLabel { get; set; }
		[Alias("CompPayText")]
		public string CompanyPayText { get; set; }
		#endregion
		#region Join
		/// <summary>
		/// MainInvoiceId points at another invoice's Id when invoices are joined.
		/// </summary>
		[Alias("MainInvId")]
		public int? MainInvoiceId { get; set; }
		/// <summary>
		/// Stored as an int, while IsMainInvoice beside it is a bool.
		/// </summary>
		[Alias("IsJoinedInv")]
		public int IsJoinedInvoice { get; set; }
		[Alias("IsMainInv")]
		public bool IsMainInvoice { get; set; }
		#endregion Join

		#region eTransfer
		/// <summary>
		/// Both eTransfer fields are null until the invoice has been transferred electronically.
		/// </summary>
		public DateTime? eTransferDate { get; set; }
		[Alias("eTransferResId")]
		public int? eTransferResourceId { get; set; }
		#endregion eTransfer

		#region Dates
		[Alias("PaymentDateRefOnly")]
		public DateTime? PaymentDateReferenceOnly { get; set; }
		#endregion Dates

        #region Customer Order
        [Alias("CustOrderNo")]
        public string CustomerOrderNumber { get; set; }
        [Alias("CustOrderNoTitle")]
        public string CustomerOrderNumberTitle { get; set; }
		#endregion Customer Order

		#region Report Layout
		/// <summary>
		/// Accessor for the <see cref="ReportLayoutId"/>
		/// </summary>
		public int? ReportLayoutId { get; set; }

        public string PriceListName { get; set; }

		/// <summary>
		/// Read from the Stat column.
		/// </summary>
		[Alias("Stat")]
        public int Status { get; set; }
        #endregion Report Layout

        #region Watermark
        public int? ReportWatermarkId { get; set; }
        #endregion Watermark

        #region Invoice Delivery
        public string InvoiceDeliveryName { get; set; }
        public int? InvoiceDeliveryType { get; set; }
        #endregion Invoice Delivery

        public string ReportLayoutName { get; set; }

		public string WatermarkName { get; set; }
	}
}
