/*
 * Holds one resource row from a LINQ to SQL result: a required integer id, a text of up to 571
 * characters, and an optional booking level and free capacity. All of them are read into the
 * private fields named by Storage.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.SchedulingBook
{
	public class TaskResGetBasicInfoResult
	{
		private int _ResourceId;

		private string _ResourceText;

		private int? _BookingLevel;

		private decimal? _FreeCapacity;

		public TaskResGetBasicInfoResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this._ResourceId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceText", DbType="NVarChar(571)")]
		public string ResourceText
		{
			get
			{
				return this._ResourceText;
			}
			set
			{
				if ((this._ResourceText != value))
				{
					this._ResourceText = value;
				}
			}
		}

		/// <summary>
		/// A NULL booking level stays null here rather than becoming zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingLevel", DbType="Int")]
		public int? BookingLevel
		{
			get
			{
				return this._BookingLevel;
			}
			set
			{
				if ((this._BookingLevel != value))
				{
					this._BookingLevel = value;
				}
			}
		}

		/// <summary>
		/// Decimal(38,6) stores six decimal places, unlike the four of money columns. Its 38-digit
		/// precision is wider than System.Decimal's roughly 28 to 29 digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeCapacity", DbType="Decimal(38,6)")]
		public decimal? FreeCapacity
		{
			get
			{
				return this._FreeCapacity;
			}
			set
			{
				if ((this._FreeCapacity != value))
				{
					this._FreeCapacity = value;
				}
			}
		}
	}
}
