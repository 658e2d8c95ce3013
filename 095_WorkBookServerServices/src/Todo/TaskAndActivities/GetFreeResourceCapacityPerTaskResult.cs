/*
 * Holds one row of the dbo.GetFreeResourceCapacityPerTask function, both as LINQ to SQL fills it
 * and as the client receives it. Each Column attribute maps one result column onto a private
 * field, and ResourceId is the key on both sides.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// A row of dbo.GetFreeResourceCapacityPerTask as the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.TaskAndActivities.GetFreeResourceCapacityPerTaskResult).
	/// </summary>
	public class GetFreeResourceCapacityPerTaskResult
	{
		private int? _BookingLevel;

		private decimal? _FreeCapacityHours;

		private int _ResourceId;

		private string _ResourceName;

		/// <summary>
		/// Storage makes LINQ to SQL write the column straight into _ResourceId, skipping the
		/// setter. The field is a plain int, so a NULL in this column makes reading the row throw.
		/// </summary>
		[Key]
		[Column(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceId
		{
			get { return this._ResourceId; }
			set { this._ResourceId = value; }
		}

		[Column(Storage="_ResourceName", DbType="NVarChar(MAX)")]
		public string ResourceName
		{
			get { return this._ResourceName; }
			set { this._ResourceName = value; }
		}

		[Column(Storage="_BookingLevel", DbType="Int")]
		public int? BookingLevel
		{
			get { return this._BookingLevel; }
			set { this._BookingLevel = value; }
		}

		/// <summary>
		/// Decimal(18,2) keeps two decimal places, for example 12.50 hours, and a NULL from the
		/// function stays null instead of becoming 0.
		/// </summary>
		[Column(Storage="_FreeCapacityHours", DbType="Decimal(18,2)")]
		public decimal? FreeCapacityHours
		{
			get { return this._FreeCapacityHours; }
			set { this._FreeCapacityHours = value; }
		}
	}
}
