/*
 * Plain data class whose properties LINQ to SQL binds to table columns through attribute mapping.
 * Getters and setters only move values, with no validation or change notification. Without
 * INotifyPropertyChanging, LINQ to SQL detects edits by comparing against a copy it keeps of each
 * tracked object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	/// <summary>
	/// A row of dbo.AbsenceCode as the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Setup.Miscellaneous.AbsenceCode).
	/// </summary>
	[Table(Name="dbo.AbsenceCode")]
	public class AbsenceCode
	{
		private bool _Blocked;

		private int _CompId;

		private int _DayTypeId;

		private string _Descr;

		private bool _EnableApproval;

		private string _ExtCode;

		private int _Id;

		private int? _JobId;

		private int? _VacationTypeId;

		private DateTime? _ValidFrom;

		private DateTime? _ValidThru;

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL reads and writes _Blocked directly and
		/// bypasses the setter. The same holds for every column below.
		/// </summary>
		[Column(Storage="_Blocked", DbType="Bit NOT NULL")]
		public bool Blocked
		{
			get { return this._Blocked; }
			set { this._Blocked = value; }
		}

		/// <summary>
		/// NOT NULL columns map to non-nullable CLR types. The nullable columns (JobId,
		/// VacationTypeId, the two dates and the two strings) map to nullable types or string.
		/// </summary>
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get { return this._CompId; }
			set { this._CompId = value; }
		}

		[Column(Storage="_DayTypeId", DbType="Int NOT NULL")]
		public int DayTypeId
		{
			get { return this._DayTypeId; }
			set { this._DayTypeId = value; }
		}

		[Column(Storage="_Descr", DbType="NVarChar(MAX)")]
		public string Descr
		{
			get { return this._Descr; }
			set { this._Descr = value; }
		}

		[Column(Storage="_EnableApproval", DbType="Bit NOT NULL")]
		public bool EnableApproval
		{
			get { return this._EnableApproval; }
			set { this._EnableApproval = value; }
		}

		[Column(Storage="_ExtCode", DbType="NVarChar(MAX)")]
		public string ExtCode
		{
			get { return this._ExtCode; }
			set { this._ExtCode = value; }
		}

		/// <summary>
		/// Id carries both the data-annotation Key and LINQ to SQL's IsPrimaryKey, so both layers
		/// identify rows by it.
		/// </summary>
		[Key]
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id
		{
			get { return this._Id; }
			set { this._Id = value; }
		}

		[Column(Storage="_JobId", DbType="Int")]
		public int? JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		[Column(Storage="_VacationTypeId", DbType="Int")]
		public int? VacationTypeId
		{
			get { return this._VacationTypeId; }
			set { this._VacationTypeId = value; }
		}

		/// <summary>
		/// ValidFrom and ValidThru are both nullable. Nothing here checks their order or requires
		/// one when the other is set.
		/// </summary>
		[Column(Storage="_ValidFrom", DbType="DateTime")]
		public DateTime? ValidFrom
		{
			get { return this._ValidFrom; }
			set { this._ValidFrom = value; }
		}

		[Column(Storage="_ValidThru", DbType="DateTime")]
		public DateTime? ValidThru
		{
			get { return this._ValidThru; }
			set { this._ValidThru = value; }
		}
	}
}
