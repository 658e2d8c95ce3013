/*
 * Holds one sales invoice awaiting approval: its amounts, currency, company, customer, job,
 * headline, responsible person and role. The query writes values straight into the private fields
 * through the Storage mapping, and the properties only read and write those fields, so nothing is
 * computed or checked here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.GetJobInvoiceForApproval as the client's WorkBook.Server.Services.Todo.Approval.SalesInvoiceDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.GetJobInvoiceForApprovalResult).
	/// </summary>
	public class GetJobInvoiceForApprovalResult
	{
		/// <summary>
		/// The three amounts are Decimal(18,2), which allows at most two decimals and 16 digits
		/// before the point. Each amount may be null on its own, so code that adds them must handle
		/// a missing part: with the lifted + operator, 100.00 + null gives null.
		/// </summary>
		private decimal? _AmtNet;

		private decimal? _AmtTot;

		private decimal? _AmtVat;

		private string _CompName;

		private string _CurrencyCode;

		private string _CustName;

		private string _Headline;

		private DateTime? _InvoiceDate;

		private int _InvoiceId;

		private string _InvoiceResponsible;

		private string _InvoiceType;

		private int? _JobID;

		private string _JobText;

		private string _RoleDescr;

		[Column(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public decimal? AmtNet
		{
			get { return this._AmtNet; }
			set { this._AmtNet = value; }
		}

		[Column(Storage="_AmtTot", DbType="Decimal(18,2)")]
		public decimal? AmtTot
		{
			get { return this._AmtTot; }
			set { this._AmtTot = value; }
		}

		[Column(Storage="_AmtVat", DbType="Decimal(18,2)")]
		public decimal? AmtVat
		{
			get { return this._AmtVat; }
			set { this._AmtVat = value; }
		}

		[Column(Storage="_CompName", DbType="NVarChar(MAX)")]
		public string CompName
		{
			get { return this._CompName; }
			set { this._CompName = value; }
		}

		[Column(Storage="_CurrencyCode", DbType="NVarChar(MAX)")]
		public string CurrencyCode
		{
			get { return this._CurrencyCode; }
			set { this._CurrencyCode = value; }
		}

		[Column(Storage="_CustName", DbType="NVarChar(MAX)")]
		public string CustName
		{
			get { return this._CustName; }
			set { this._CustName = value; }
		}

		[Column(Storage="_Headline", DbType="NVarChar(MAX)")]
		public string Headline
		{
			get { return this._Headline; }
			set { this._Headline = value; }
		}

		[Column(Storage="_InvoiceDate", DbType="DateTime")]
		public DateTime? InvoiceDate
		{
			get { return this._InvoiceDate; }
			set { this._InvoiceDate = value; }
		}

		/// <summary>
		/// InvoiceId is the key for both RIA Services ([Key]) and LINQ to SQL (IsPrimaryKey). It is
		/// the only column mapped as NOT NULL, so every row must carry one.
		/// </summary>
		[Key]
		[Column(Storage="_InvoiceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvoiceId
		{
			get { return this._InvoiceId; }
			set { this._InvoiceId = value; }
		}

		[Column(Storage="_InvoiceResponsible", DbType="NVarChar(MAX)")]
		public string InvoiceResponsible
		{
			get { return this._InvoiceResponsible; }
			set { this._InvoiceResponsible = value; }
		}

		[Column(Storage="_InvoiceType", DbType="NVarChar(MAX)")]
		public string InvoiceType
		{
			get { return this._InvoiceType; }
			set { this._InvoiceType = value; }
		}

		/// <summary>
		/// JobID is nullable, so an invoice row can arrive with no job number. Nothing in this
		/// class ties JobText to JobID.
		/// </summary>
		[Column(Storage="_JobID", DbType="Int")]
		public int? JobID
		{
			get { return this._JobID; }
			set { this._JobID = value; }
		}

		[Column(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get { return this._JobText; }
			set { this._JobText = value; }
		}

		[Column(Storage="_RoleDescr", DbType="NVarChar(MAX)")]
		public string RoleDescr
		{
			get { return this._RoleDescr; }
			set { this._RoleDescr = value; }
		}
	}
}
