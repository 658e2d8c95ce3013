/*
 * Maps the dbo.CapUsed table, so unlike the function rows it can be written back.
 * ResourceBookingDomainService saves it in two ways: UpdateCapUsed attaches the client's row
 * together with its original from the change set, and CapUsedUpdate attaches the row alone,
 * refreshes its originals from the database while keeping the client's values, and then submits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking
{
	/// <summary>
	/// A row of dbo.CapUsed as the client's ResourceBookingDomainContext reads and updates it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.ResourceBooking.CapUsed).
	/// </summary>
	[Table(Name="dbo.CapUsed")]
	public class CapUsed
	{
		private DateTime? _CreateDate;

		private DateTime _DayDate;

		private decimal? _HrsBooked;

		private decimal? _HrsDone;

		private decimal? _HrsUsed;

		private bool _IsSimulation;

		private int _RecId;

		private int _RefId;

		private int _RefType;

		private int _ResId;

		private int? _StartTimeIsFixed;

		private bool _TmpFlg;

		/// <summary>
		/// Columns with no UpdateCheck setting default to checking their original values on update,
		/// so a row changed in the database after those originals were taken makes SubmitChanges
		/// throw ChangeConflictException.
		/// </summary>
		[Column(Storage="_CreateDate", DbType="DateTime")]
		public DateTime? CreateDate
		{
			get { return this._CreateDate; }
			set { this._CreateDate = value; }
		}

		[Column(Storage="_DayDate", DbType="DateTime NOT NULL")]
		public DateTime DayDate
		{
			get { return this._DayDate; }
			set { this._DayDate = value; }
		}

		[Column(Storage="_HrsBooked", DbType="Decimal(18,2)")]
		public decimal? HrsBooked
		{
			get { return this._HrsBooked; }
			set { this._HrsBooked = value; }
		}

		[Column(Storage="_HrsDone", DbType="Decimal(18,2)")]
		public decimal? HrsDone
		{
			get { return this._HrsDone; }
			set { this._HrsDone = value; }
		}

		[Column(Storage="_HrsUsed", DbType="Decimal(18,2)")]
		public decimal? HrsUsed
		{
			get { return this._HrsUsed; }
			set { this._HrsUsed = value; }
		}

		/// <summary>
		/// Bit NOT NULL maps to bool, so this always holds true or false and never null; TmpFlg is
		/// mapped the same way.
		/// </summary>
		[Column(Storage="_IsSimulation", DbType="Bit NOT NULL")]
		public bool IsSimulation
		{
			get { return this._IsSimulation; }
			set { this._IsSimulation = value; }
		}

		[Key]
		[Column(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			// RecId alone identifies the row that the attach calls update; it must match an
			// existing row, because an attached row is updated and never inserted.
			get { return this._RecId; }
			set { this._RecId = value; }
		}

		[Column(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
		{
			get { return this._RefId; }
			set { this._RefId = value; }
		}

		[Column(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
		{
			get { return this._RefType; }
			set { this._RefType = value; }
		}

		[Column(Storage="_ResId", DbType="Int NOT NULL")]
		public int ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}

		[Column(Storage="_StartTimeIsFixed", DbType="Int")]
		public int? StartTimeIsFixed
		{
			get { return this._StartTimeIsFixed; }
			set { this._StartTimeIsFixed = value; }
		}

		[Column(Storage="_TmpFlg", DbType="Bit NOT NULL")]
		public bool TmpFlg
		{
			get { return this._TmpFlg; }
			set { this._TmpFlg = value; }
		}
	}
}
