/*
 * Maps a row of dbo.TimeRegFavourite for LINQ to SQL: a pin flag, a required ResourceId, and an
 * optional JobId and TaskId, keyed by RecordId. The properties are plain fields with no change
 * notification. A DataContext therefore tracks edits by comparing each entity against a copy of
 * its original values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.TimeRegFavourite as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.TimeRegFavourite).
	/// </summary>
	[Table(Name="dbo.TimeRegFavourite")]
	public class TimeRegFavourite
	{
		private bool _IsPinned;

		/// <summary>
		/// Null when the row names no job. The column has no NOT NULL, and the same holds for
		/// TaskId.
		/// </summary>
		private int? _JobId;

		private int _RecordId;

		private int _ResourceId;

		private int? _TaskId;

		[Column(Storage="_IsPinned", DbType="Bit NOT NULL")]
		public bool IsPinned
		{
			get { return this._IsPinned; }
			set { this._IsPinned = value; }
		}

		[Column(Storage="_JobId", DbType="Int")]
		public int? JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		[Key]
		[Column(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}

		[Column(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get { return this._ResourceId; }
			set { this._ResourceId = value; }
		}

		[Column(Storage="_TaskId", DbType="Int")]
		public int? TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}
	}
}
