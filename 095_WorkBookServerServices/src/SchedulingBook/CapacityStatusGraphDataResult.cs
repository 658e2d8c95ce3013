/*
 * Holds one row of a LINQ to SQL result set: a required integer ItemNumber, a nullable DayDate, an
 * ItemTitle and seven nullable Money amounts read as decimals. LINQ to SQL writes each column
 * straight into the backing field named by its ColumnAttribute Storage, so the setters run only
 * when other code assigns values. The nested metadata class, linked by MetadataTypeAttribute,
 * marks ItemNumber as the key for code that reads DataAnnotations, and no property reads or
 * changes another.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	
	/// <summary>
	/// The nested class lends its attributes by matching property names. Renaming ItemNumber here
	/// without renaming it there drops the key at run time, with no build error.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(CapacityStatusGraphDataResult.CapacityStatusGraphDataResultMetaData))]
	public class CapacityStatusGraphDataResult
	{
		
		private int _ItemNumber;
		
		private System.Nullable<System.DateTime> _DayDate;
		
		private string _ItemTitle;
		
		private System.Nullable<decimal> _Capacity;
		
		private System.Nullable<decimal> _FixedBooking;
		
		private System.Nullable<decimal> _FixedBookingNonBillable;
		
		private System.Nullable<decimal> _TentativeBooking;
		
		private System.Nullable<decimal> _OnHoldBooking;
		
		private System.Nullable<decimal> _AbsenceBooking;
		
		private System.Nullable<decimal> _Overbooked;
		
		public CapacityStatusGraphDataResult()
		{
		}
		
		/// <summary>
		/// Int NOT NULL is the one required column here, which is why ItemNumber is a plain int.
		/// The attribute gives no Name, so the result column must be called ItemNumber for the
		/// mapping to find it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNumber", DbType="Int NOT NULL")]
		public int ItemNumber
		{
			get
			{
				return this._ItemNumber;
			}
			set
			{
				if ((this._ItemNumber != value))
				{
					this._ItemNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DayDate
		{
			get
			{
				return this._DayDate;
			}
			set
			{
				// Lifted != on Nullable<DateTime>: null against null is equal, so the assignment
				// is skipped. Null against any date is unequal, so clearing a set date does store
				// null.
				if ((this._DayDate != value))
				{
					this._DayDate = value;
				}
			}
		}
		
		/// <summary>
		/// String != compares ordinally and case-sensitively, and null differs from an empty
		/// string. The NVarChar(200) limit applies to the column, not to this property, which
		/// accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemTitle", DbType="NVarChar(200)")]
		public string ItemTitle
		{
			get
			{
				return this._ItemTitle;
			}
			set
			{
				if ((this._ItemTitle != value))
				{
					this._ItemTitle = value;
				}
			}
		}
		
		/// <summary>
		/// Money carries four decimal places, so each amount below arrives with at most four
		/// fractional digits. A NULL in the column stays null here rather than becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity", DbType="Money")]
		public System.Nullable<decimal> Capacity
		{
			get
			{
				return this._Capacity;
			}
			set
			{
				if ((this._Capacity != value))
				{
					this._Capacity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedBooking", DbType="Money")]
		public System.Nullable<decimal> FixedBooking
		{
			get
			{
				return this._FixedBooking;
			}
			set
			{
				if ((this._FixedBooking != value))
				{
					this._FixedBooking = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedBookingNonBillable", DbType="Money")]
		public System.Nullable<decimal> FixedBookingNonBillable
		{
			get
			{
				return this._FixedBookingNonBillable;
			}
			set
			{
				if ((this._FixedBookingNonBillable != value))
				{
					this._FixedBookingNonBillable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TentativeBooking", DbType="Money")]
		public System.Nullable<decimal> TentativeBooking
		{
			get
			{
				return this._TentativeBooking;
			}
			set
			{
				if ((this._TentativeBooking != value))
				{
					this._TentativeBooking = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnHoldBooking", DbType="Money")]
		public System.Nullable<decimal> OnHoldBooking
		{
			get
			{
				return this._OnHoldBooking;
			}
			set
			{
				if ((this._OnHoldBooking != value))
				{
					this._OnHoldBooking = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceBooking", DbType="Money")]
		public System.Nullable<decimal> AbsenceBooking
		{
			get
			{
				return this._AbsenceBooking;
			}
			set
			{
				if ((this._AbsenceBooking != value))
				{
					this._AbsenceBooking = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overbooked", DbType="Money")]
		public System.Nullable<decimal> Overbooked
		{
			get
			{
				return this._Overbooked;
			}
			set
			{
				if ((this._Overbooked != value))
				{
					this._Overbooked = value;
				}
			}
		}
		
		internal sealed class CapacityStatusGraphDataResultMetaData
		{
			
			public CapacityStatusGraphDataResultMetaData()
			{
			}
			
			/// <summary>
			/// The object type plays no part; only the name ItemNumber ties this Key attribute to
			/// the outer property.
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object ItemNumber
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
