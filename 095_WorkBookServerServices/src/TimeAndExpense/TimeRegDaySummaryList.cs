/*
 * Holds one per-day summary row for an employee, mapped through LINQ to SQL attributes to
 * dbo.TimeRegDaySummaryList. The properties are plain get/set with no change notification.
 * RecordId alone is the key, so EmpId and RegDate can repeat across rows. The class computes
 * nothing: ProgressProcent is kept as read and is not derived here from RegHrs and HrsNorm.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.TimeRegDaySummaryList as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.TimeRegDaySummaryList).
	/// </summary>
	[Table(Name="dbo.TimeRegDaySummaryList")]
	public class TimeRegDaySummaryList
	{
		private int _DayTypeId;

		private int _EmpId;

		/// <summary>
		/// A NOT NULL Decimal(18,2), so it is 0 on a new instance, as are RegHrs and
		/// ProgressProcent.
		/// </summary>
		private decimal _HrsNorm;

		private string _IconFile;

		private decimal _ProgressProcent;

		private int _RecordId;

		/// <summary>
		/// A non-nullable DateTime that holds DateTime.MinValue until it is set.
		/// </summary>
		private DateTime _RegDate;

		private decimal _RegHrs;

		/// <summary>
		/// Nullable NVarChar(MAX), so it can be null, as can IconFile.
		/// </summary>
		private string _RGB9;

		[Column(Storage="_DayTypeId", DbType="Int NOT NULL")]
		public int DayTypeId
		{
			get { return this._DayTypeId; }
			set { this._DayTypeId = value; }
		}

		[Column(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get { return this._EmpId; }
			set { this._EmpId = value; }
		}

		[Column(Storage="_HrsNorm", DbType="Decimal(18,2) NOT NULL")]
		public decimal HrsNorm
		{
			get { return this._HrsNorm; }
			set { this._HrsNorm = value; }
		}

		[Column(Storage="_IconFile", DbType="NVarChar(MAX)")]
		public string IconFile
		{
			get { return this._IconFile; }
			set { this._IconFile = value; }
		}

		[Column(Storage="_ProgressProcent", DbType="Decimal(18,2) NOT NULL")]
		public decimal ProgressProcent
		{
			get { return this._ProgressProcent; }
			set { this._ProgressProcent = value; }
		}

		/// <summary>
		/// The only [Key] on this type, so each row must carry a distinct RecordId.
		/// </summary>
		[Key]
		[Column(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}

		[Column(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public DateTime RegDate
		{
			get { return this._RegDate; }
			set { this._RegDate = value; }
		}

		[Column(Storage="_RegHrs", DbType="Decimal(18,2) NOT NULL")]
		public decimal RegHrs
		{
			get { return this._RegHrs; }
			set { this._RegHrs = value; }
		}

		[Column(Storage="_RGB9", DbType="NVarChar(MAX)")]
		public string RGB9
		{
			get { return this._RGB9; }
			set { this._RGB9 = value; }
		}
	}
}
