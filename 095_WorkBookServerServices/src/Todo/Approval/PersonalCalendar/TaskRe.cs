/*
 * Holds one task resource row, mapped both to the TaskRes table and to the result of
 * dbo.GetTaskResByTaskId. The domain service reads it through both, and updates it by attaching it
 * with its original. TaskResId is the only key, and the hour columns are decimals with two places.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar
{
	/// <summary>
	/// A row of dbo.GetTaskResByTaskId as the client's WorkBook.Server.Services.Todo.Approval.PersonalCalendar.PersonalCalendarDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.PersonalCalendar.TaskRe).
	/// </summary>
	public class TaskRe
	{
		private decimal? _HrsEstRem;

		private int? _ResId;

		private bool _Done;

		/// <summary>
		/// Decimal(18,2) NOT NULL, so a plain decimal. Like HrsNotBooked, HrsRem and HrsTimeReg, it
		/// defaults to 0 rather than null when it is not set.
		/// </summary>
		private decimal _Hrs;

		private decimal _HrsNotBooked;

		private decimal _HrsRem;

		private decimal _HrsTimeReg;

		private int _TaskId;

		private int _TaskResId;

		[Column(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get { return this._Done; }
			set { this._Done = value; }
		}

		[Column(Storage="_Hrs", DbType="Decimal(18,2) NOT NULL")]
		public decimal Hrs
		{
			get { return this._Hrs; }
			set { this._Hrs = value; }
		}

		[Column(Storage="_HrsNotBooked", DbType="Decimal(18,2) NOT NULL")]
		public decimal HrsNotBooked
		{
			get { return this._HrsNotBooked; }
			set { this._HrsNotBooked = value; }
		}

		[Column(Storage="_HrsRem", DbType="Decimal(18,2) NOT NULL")]
		public decimal HrsRem
		{
			get { return this._HrsRem; }
			set { this._HrsRem = value; }
		}

		[Column(Storage="_HrsTimeReg", DbType="Decimal(18,2) NOT NULL")]
		public decimal HrsTimeReg
		{
			get { return this._HrsTimeReg; }
			set { this._HrsTimeReg = value; }
		}

		[Column(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		/// <summary>
		/// The only key, used by GetTaskRes to find the row and by UpdateTaskRe's Attach to match
		/// the original.
		/// </summary>
		[Key]
		[Column(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
		{
			get { return this._TaskResId; }
			set { this._TaskResId = value; }
		}

		/// <summary>
		/// The one nullable hours column. RequestMoreTime sends a value with the same name to
		/// dbo.RequestMoreTime.
		/// </summary>
		[Column(Storage="_HrsEstRem", DbType="Decimal(18,2)")]
		public decimal? HrsEstRem
		{
			get { return this._HrsEstRem; }
			set { this._HrsEstRem = value; }
		}

		[Column(Storage="_ResId", DbType="Int")]
		public int? ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}
	}
}
