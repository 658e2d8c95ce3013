/*
 * LINQ to SQL mapping of a row of dbo.ExpenseEntryType, with the key also marked for
 * DataAnnotations.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	/// <summary>
	/// An expense entry type (dbo.ExpenseEntryType) as the client's DisbursementDomainContext reads it: the types offered
	/// when a personal expense is entered.
	/// </summary>
	[Table(Name="dbo.ExpenseEntryType")]
	public class ExpenseEntryType
	{
		private int _ExpenseEntryTypeId;

		private int _ExpensePostType;

		private bool _IsActive;

		private string _Title;

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL reads and writes _ExpenseEntryTypeId
		/// directly rather than through the setter.
		/// </summary>
		[Key]
		[Column(Storage="_ExpenseEntryTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ExpenseEntryTypeId
		{
			get { return this._ExpenseEntryTypeId; }
			set { this._ExpenseEntryTypeId = value; }
		}

		[Column(Storage="_ExpensePostType", DbType="Int NOT NULL")]
		public int ExpensePostType
		{
			get { return this._ExpensePostType; }
			set { this._ExpensePostType = value; }
		}

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get { return this._IsActive; }
			set { this._IsActive = value; }
		}

		/// <summary>
		/// The only column without NOT NULL, so Title may come back null.
		/// </summary>
		[Column(Storage="_Title", DbType="NVarChar(255)")]
		public string Title
		{
			get { return this._Title; }
			set { this._Title = value; }
		}
	}
}
