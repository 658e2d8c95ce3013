/*
 * Holds one result row of the composable function dbo.GetFinJournalForApporval, which
 * GeneralLedgerApprovalDataClassesDataContext queries through CreateMethodCallQuery. The class has
 * no Table attribute, so the Column attributes map the function's result columns rather than a
 * table. RecordId is its key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.GetFinJournalForApporval as the client's WorkBook.Server.Services.Todo.Approval.GeneralLedgerApprovalDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.FinJournalForApproval).
	/// </summary>
	public class FinJournalForApproval
	{
		private int _CompID;

		private string _CompName;

		private string _CreatedByResource;

		/// <summary>
		/// CreatedDate is a non-nullable DateTime mapped as DateTime NOT NULL, so a NULL in that
		/// result column could not be loaded into it.
		/// </summary>
		private DateTime _CreatedDate;

		/// <summary>
		/// The credit and debit amounts are separate nullable Decimal(18,2) columns, and the class
		/// does not compute a balance from them.
		/// </summary>
		private decimal? _CreditAmount;

		private string _CurrencyCode;

		private decimal? _DebitAmount;

		private string _JournName;

		/// <summary>
		/// CompID with JournNo matches the CompId and JournalNo pair that FinJournalApprove and
		/// FinJournalReject take for each item. RecordId is only the row key.
		/// </summary>
		private int _JournNo;

		private int _RecordId;

		[Column(Storage="_CompID", DbType="Int NOT NULL")]
		public int CompID
		{
			get { return this._CompID; }
			set { this._CompID = value; }
		}

		[Column(Storage="_CompName", DbType="NVarChar(MAX)")]
		public string CompName
		{
			get { return this._CompName; }
			set { this._CompName = value; }
		}

		[Column(Storage="_CreatedByResource", DbType="NVarChar(MAX)")]
		public string CreatedByResource
		{
			get { return this._CreatedByResource; }
			set { this._CreatedByResource = value; }
		}

		[Column(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public DateTime CreatedDate
		{
			get { return this._CreatedDate; }
			set { this._CreatedDate = value; }
		}

		[Column(Storage="_CreditAmount", DbType="Decimal(18,2)")]
		public decimal? CreditAmount
		{
			get { return this._CreditAmount; }
			set { this._CreditAmount = value; }
		}

		[Column(Storage="_CurrencyCode", DbType="NVarChar(MAX)")]
		public string CurrencyCode
		{
			get { return this._CurrencyCode; }
			set { this._CurrencyCode = value; }
		}

		[Column(Storage="_DebitAmount", DbType="Decimal(18,2)")]
		public decimal? DebitAmount
		{
			get { return this._DebitAmount; }
			set { this._DebitAmount = value; }
		}

		[Column(Storage="_JournName", DbType="NVarChar(MAX)")]
		public string JournName
		{
			get { return this._JournName; }
			set { this._JournName = value; }
		}

		[Column(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get { return this._JournNo; }
			set { this._JournNo = value; }
		}

		[Key]
		[Column(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}
	}
}
