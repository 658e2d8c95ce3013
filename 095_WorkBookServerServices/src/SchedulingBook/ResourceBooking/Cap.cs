/*
 * Holds one row of dbo.GetCap, read through ResourceBookingDataClassesDataContext.GetCap. The
 * domain service's UpdateCap stores nothing, so client edits to these rows are not persisted. All
 * five columns are NOT NULL and map to non-nullable properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking
{
	/// <summary>
	/// A row of dbo.GetCap as the client's WorkBook.Server.Services.SchedulingBook.ResourceBooking.ResourceBookingDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.ResourceBooking.Cap).
	/// </summary>
	public class Cap
	{
		private DateTime _DayDate;

		private int _DayTypeId;

		private decimal _HrsNorm;

		private int _ResId;

		private decimal _ScaleX;

		/// <summary>
		/// DayDate and ResId together form the key: resource 7 on two different days gives two
		/// entities, while two rows for resource 7 on the same day would resolve to one.
		/// </summary>
		[Key]
		[Column(Storage="_DayDate", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public DateTime DayDate
		{
			get { return this._DayDate; }
			set { this._DayDate = value; }
		}

		[Column(Storage="_DayTypeId", DbType="Int NOT NULL")]
		public int DayTypeId
		{
			get { return this._DayTypeId; }
			set { this._DayTypeId = value; }
		}

		[Column(Storage="_HrsNorm", DbType="Decimal(18,2) NOT NULL")]
		public decimal HrsNorm
		{
			get { return this._HrsNorm; }
			set { this._HrsNorm = value; }
		}

		[Key]
		[Column(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}

		[Column(Storage="_ScaleX", DbType="Decimal(18,2) NOT NULL")]
		public decimal ScaleX
		{
			get { return this._ScaleX; }
			set { this._ScaleX = value; }
		}
	}
}
