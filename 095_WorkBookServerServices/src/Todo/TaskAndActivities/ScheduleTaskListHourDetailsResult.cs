/*
 * Holds one row of the dbo.ScheduleTaskListHourDetails function, read for one TaskResId. Each row
 * has a day date, task hours, time hours, an allocation share and three TinyInt values, and is
 * keyed on RowId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// A row of dbo.ScheduleTaskListHourDetails as the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.TaskAndActivities.ScheduleTaskListHourDetailsResult).
	/// </summary>
	public class ScheduleTaskListHourDetailsResult
	{
		private decimal? _AllocationShare;

		/// <summary>
		/// B, G and R map TinyInt columns to nullable bytes, so each one is either null or a value
		/// from 0 to 255.
		/// </summary>
		private byte? _B;

		private DateTime? _DayDate;

		private byte? _G;

		private byte? _R;

		private decimal? _TaskHours;

		private decimal? _TimeHours;

		private int _RowId;

		/// <summary>
		/// RowId is the only NOT NULL column and the only key, so each row the function returns
		/// needs its own RowId.
		/// </summary>
		[Key]
		[Column(Storage="_RowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowId
		{
			get { return this._RowId; }
			set { this._RowId = value; }
		}

		/// <summary>
		/// The decimal columns are Decimal(18,2): values keep two decimal places, for example 7.50,
		/// and a NULL stays null.
		/// </summary>
		[Column(Storage="_AllocationShare", DbType="Decimal(18,2)")]
		public decimal? AllocationShare
		{
			get { return this._AllocationShare; }
			set { this._AllocationShare = value; }
		}

		[Column(Storage="_B", DbType="TinyInt")]
		public byte? B
		{
			get { return this._B; }
			set { this._B = value; }
		}

		[Column(Storage="_DayDate", DbType="DateTime")]
		public DateTime? DayDate
		{
			get { return this._DayDate; }
			set { this._DayDate = value; }
		}

		[Column(Storage="_G", DbType="TinyInt")]
		public byte? G
		{
			get { return this._G; }
			set { this._G = value; }
		}

		[Column(Storage="_R", DbType="TinyInt")]
		public byte? R
		{
			get { return this._R; }
			set { this._R = value; }
		}

		[Column(Storage="_TaskHours", DbType="Decimal(18,2)")]
		public decimal? TaskHours
		{
			get { return this._TaskHours; }
			set { this._TaskHours = value; }
		}

		[Column(Storage="_TimeHours", DbType="Decimal(18,2)")]
		public decimal? TimeHours
		{
			get { return this._TimeHours; }
			set { this._TimeHours = value; }
		}
	}
}
