/*
 * Holds one row of a LINQ to SQL result set. Each row has a resource id and name, nullable hour
 * amounts, a planned start and end, a free-capacity amount, and twenty-eight numbered pairs, each
 * a nullable Money amount Dn followed by an NVarChar(15) string RGBn. LINQ to SQL writes every
 * column straight into the backing field named in its ColumnAttribute Storage, so the property
 * setters only run when other code assigns values. The nested metadata class, attached through
 * MetadataTypeAttribute, marks ResourceId as the key for code that reads DataAnnotations. No
 * setter reads or updates another property, so fields may be filled in any order.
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
	/// The nested class named here supplies attributes by matching property names, so its
	/// ResourceId lends the Key attribute to ResourceId below. A rename on either side breaks that
	/// link without any build error.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetScheduleJobList4WeekTaskDetailResult.GetScheduleJobList4WeekTaskDetailResultMetaData))]
	public class GetScheduleJobList4WeekTaskDetailResult
	{
		
		/// <summary>
		/// Nullable because the mapped Int column allows NULL; a NULL read from the result stays
		/// null here rather than becoming 0.
		/// </summary>
		private System.Nullable<int> _ResourceId;
		
		private string _ResourceName;
		
		/// <summary>
		/// The hour amounts are nullable decimals, so a missing value stays distinct from a
		/// recorded zero. Code that sums them must decide how to treat null, since null + 5 yields
		/// null.
		/// </summary>
		private System.Nullable<decimal> _AllocatedHours;
		
		private System.Nullable<decimal> _TimeEntryHours;
		
		private System.Nullable<decimal> _HoursLeft;
		
		/// <summary>
		/// PlanStart and PlanEnd are independent nullable dates. Nothing here requires PlanStart to
		/// come before PlanEnd, or both to be present.
		/// </summary>
		private System.Nullable<System.DateTime> _PlanStart;
		
		private System.Nullable<System.DateTime> _PlanEnd;
		
		private System.Nullable<decimal> _FreeCapacityTaskPeriod;
		
		/// <summary>
		/// From here the fields run in numbered pairs, _D1 with _RGB1 through _D28 with _RGB28.
		/// Their order has no effect on mapping, which goes only through each ColumnAttribute's
		/// Storage.
		/// </summary>
		private System.Nullable<decimal> _D1;
		
		private string _RGB1;
		
		private System.Nullable<decimal> _D2;
		
		private string _RGB2;
		
		private System.Nullable<decimal> _D3;
		
		private string _RGB3;
		
		private System.Nullable<decimal> _D4;
		
		private string _RGB4;
		
		private System.Nullable<decimal> _D5;
		
		private string _RGB5;
		
		private System.Nullable<decimal> _D6;
		
		private string _RGB6;
		
		private System.Nullable<decimal> _D7;
		
		private string _RGB7;
		
		private System.Nullable<decimal> _D8;
		
		private string _RGB8;
		
		private System.Nullable<decimal> _D9;
		
		private string _RGB9;
		
		private System.Nullable<decimal> _D10;
		
		private string _RGB10;
		
		private System.Nullable<decimal> _D11;
		
		private string _RGB11;
		
		private System.Nullable<decimal> _D12;
		
		private string _RGB12;
		
		private System.Nullable<decimal> _D13;
		
		private string _RGB13;
		
		private System.Nullable<decimal> _D14;
		
		private string _RGB14;
		
		private System.Nullable<decimal> _D15;
		
		private string _RGB15;
		
		private System.Nullable<decimal> _D16;
		
		private string _RGB16;
		
		private System.Nullable<decimal> _D17;
		
		private string _RGB17;
		
		private System.Nullable<decimal> _D18;
		
		private string _RGB18;
		
		private System.Nullable<decimal> _D19;
		
		private string _RGB19;
		
		private System.Nullable<decimal> _D20;
		
		private string _RGB20;
		
		private System.Nullable<decimal> _D21;
		
		private string _RGB21;
		
		private System.Nullable<decimal> _D22;
		
		private string _RGB22;
		
		private System.Nullable<decimal> _D23;
		
		private string _RGB23;
		
		private System.Nullable<decimal> _D24;
		
		private string _RGB24;
		
		private System.Nullable<decimal> _D25;
		
		private string _RGB25;
		
		private System.Nullable<decimal> _D26;
		
		private string _RGB26;
		
		private System.Nullable<decimal> _D27;
		
		private string _RGB27;
		
		private System.Nullable<decimal> _D28;
		
		private string _RGB28;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create the row before filling
		/// fields. Every field here is a nullable or reference type, so all start as null until
		/// loaded or assigned.
		/// </summary>
		public GetScheduleJobList4WeekTaskDetailResult()
		{
		}
		
		/// <summary>
		/// Storage names the private field that LINQ to SQL fills directly on load, so the
		/// comparison in the setter does not run when rows are read. DbType Int without NOT NULL
		/// matches the Nullable&lt;int&gt; type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				// The lifted != compares both presence and value. Null against 5 is unequal and
				// the assignment runs; null against null is equal and it is skipped.
				if ((this._ResourceId != value))
				{
					this._ResourceId = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255) limits what the column can hold; the property itself accepts a string of
		/// any length, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				// String != is an ordinal, case-sensitive comparison, so replacing "abc" with
				// "ABC" counts as a change and is assigned.
				if ((this._ResourceName != value))
				{
					this._ResourceName = value;
				}
			}
		}
		
		/// <summary>
		/// Money carries four decimal places, so a value read into this decimal has at most four
		/// fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedHours", DbType="Money")]
		public System.Nullable<decimal> AllocatedHours
		{
			get
			{
				return this._AllocatedHours;
			}
			set
			{
				if ((this._AllocatedHours != value))
				{
					this._AllocatedHours = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntryHours", DbType="Money")]
		public System.Nullable<decimal> TimeEntryHours
		{
			get
			{
				return this._TimeEntryHours;
			}
			set
			{
				if ((this._TimeEntryHours != value))
				{
					this._TimeEntryHours = value;
				}
			}
		}
		
		/// <summary>
		/// Read as delivered. It is not recomputed from AllocatedHours or TimeEntryHours, so
		/// assigning either of those leaves HoursLeft unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursLeft", DbType="Money")]
		public System.Nullable<decimal> HoursLeft
		{
			get
			{
				return this._HoursLeft;
			}
			set
			{
				if ((this._HoursLeft != value))
				{
					this._HoursLeft = value;
				}
			}
		}
		
		/// <summary>
		/// SQL DateTime starts at the year 1753, so DateTime.MinValue cannot come from this column;
		/// an absent date arrives as null instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanStart
		{
			get
			{
				return this._PlanStart;
			}
			set
			{
				if ((this._PlanStart != value))
				{
					this._PlanStart = value;
				}
			}
		}
		
		/// <summary>
		/// Subtracting PlanStart from PlanEnd gives a nullable TimeSpan, which is null if either
		/// date is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanEnd
		{
			get
			{
				return this._PlanEnd;
			}
			set
			{
				if ((this._PlanEnd != value))
				{
					this._PlanEnd = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as read; this class does not derive it from the hour fields or the plan dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeCapacityTaskPeriod", DbType="Money")]
		public System.Nullable<decimal> FreeCapacityTaskPeriod
		{
			get
			{
				return this._FreeCapacityTaskPeriod;
			}
			set
			{
				if ((this._FreeCapacityTaskPeriod != value))
				{
					this._FreeCapacityTaskPeriod = value;
				}
			}
		}
		
		/// <summary>
		/// The ColumnAttribute gives no Name, so LINQ to SQL maps this property to a result column
		/// named D1. Renaming the property needs Name="D1" added to keep the mapping; the same
		/// holds for every numbered property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Money")]
		public System.Nullable<decimal> D1
		{
			get
			{
				return this._D1;
			}
			set
			{
				if ((this._D1 != value))
				{
					this._D1 = value;
				}
			}
		}
		
		/// <summary>
		/// The RGB columns are NVarChar(15). The string comes back exactly as read, including null,
		/// with no trimming or checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB1", DbType="NVarChar(15)")]
		public string RGB1
		{
			get
			{
				return this._RGB1;
			}
			set
			{
				if ((this._RGB1 != value))
				{
					this._RGB1 = value;
				}
			}
		}
		
		/// <summary>
		/// The class offers no array or indexer over the numbered values, so callers must read D1
		/// through D28 one at a time or by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="Money")]
		public System.Nullable<decimal> D2
		{
			get
			{
				return this._D2;
			}
			set
			{
				if ((this._D2 != value))
				{
					this._D2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB2", DbType="NVarChar(15)")]
		public string RGB2
		{
			get
			{
				return this._RGB2;
			}
			set
			{
				if ((this._RGB2 != value))
				{
					this._RGB2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="Money")]
		public System.Nullable<decimal> D3
		{
			get
			{
				return this._D3;
			}
			set
			{
				if ((this._D3 != value))
				{
					this._D3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB3", DbType="NVarChar(15)")]
		public string RGB3
		{
			get
			{
				return this._RGB3;
			}
			set
			{
				if ((this._RGB3 != value))
				{
					this._RGB3 = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal arithmetic on these amounts is exact in base ten, so adding 0.1 ten times gives
		/// exactly 1.0, unlike double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="Money")]
		public System.Nullable<decimal> D4
		{
			get
			{
				return this._D4;
			}
			set
			{
				if ((this._D4 != value))
				{
					this._D4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB4", DbType="NVarChar(15)")]
		public string RGB4
		{
			get
			{
				return this._RGB4;
			}
			set
			{
				if ((this._RGB4 != value))
				{
					this._RGB4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="Money")]
		public System.Nullable<decimal> D5
		{
			get
			{
				return this._D5;
			}
			set
			{
				if ((this._D5 != value))
				{
					this._D5 = value;
				}
			}
		}
		
		/// <summary>
		/// Each RGBn is independent of its Dn. Setting one never touches the other, so a row can
		/// hold a value in D5 with null in RGB5, or the reverse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB5", DbType="NVarChar(15)")]
		public string RGB5
		{
			get
			{
				return this._RGB5;
			}
			set
			{
				if ((this._RGB5 != value))
				{
					this._RGB5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="Money")]
		public System.Nullable<decimal> D6
		{
			get
			{
				return this._D6;
			}
			set
			{
				if ((this._D6 != value))
				{
					this._D6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB6", DbType="NVarChar(15)")]
		public string RGB6
		{
			get
			{
				return this._RGB6;
			}
			set
			{
				if ((this._RGB6 != value))
				{
					this._RGB6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="Money")]
		public System.Nullable<decimal> D7
		{
			get
			{
				return this._D7;
			}
			set
			{
				if ((this._D7 != value))
				{
					this._D7 = value;
				}
			}
		}
		
		/// <summary>
		/// The setter's string comparison treats null and "" as different values, so replacing null
		/// with an empty string does assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB7", DbType="NVarChar(15)")]
		public string RGB7
		{
			get
			{
				return this._RGB7;
			}
			set
			{
				if ((this._RGB7 != value))
				{
					this._RGB7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D8", DbType="Money")]
		public System.Nullable<decimal> D8
		{
			get
			{
				return this._D8;
			}
			set
			{
				if ((this._D8 != value))
				{
					this._D8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB8", DbType="NVarChar(15)")]
		public string RGB8
		{
			get
			{
				return this._RGB8;
			}
			set
			{
				if ((this._RGB8 != value))
				{
					this._RGB8 = value;
				}
			}
		}
		
		/// <summary>
		/// Money's range is about plus or minus 922 trillion, well inside decimal's range, so
		/// turning a column value into a decimal cannot overflow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D9", DbType="Money")]
		public System.Nullable<decimal> D9
		{
			get
			{
				return this._D9;
			}
			set
			{
				if ((this._D9 != value))
				{
					this._D9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB9", DbType="NVarChar(15)")]
		public string RGB9
		{
			get
			{
				return this._RGB9;
			}
			set
			{
				if ((this._RGB9 != value))
				{
					this._RGB9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D10", DbType="Money")]
		public System.Nullable<decimal> D10
		{
			get
			{
				return this._D10;
			}
			set
			{
				if ((this._D10 != value))
				{
					this._D10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB10", DbType="NVarChar(15)")]
		public string RGB10
		{
			get
			{
				return this._RGB10;
			}
			set
			{
				if ((this._RGB10 != value))
				{
					this._RGB10 = value;
				}
			}
		}
		
		/// <summary>
		/// A null here looks the same whether the column was NULL or the property was never set;
		/// the class keeps no flag for either case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D11", DbType="Money")]
		public System.Nullable<decimal> D11
		{
			get
			{
				return this._D11;
			}
			set
			{
				if ((this._D11 != value))
				{
					this._D11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB11", DbType="NVarChar(15)")]
		public string RGB11
		{
			get
			{
				return this._RGB11;
			}
			set
			{
				if ((this._RGB11 != value))
				{
					this._RGB11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D12", DbType="Money")]
		public System.Nullable<decimal> D12
		{
			get
			{
				return this._D12;
			}
			set
			{
				if ((this._D12 != value))
				{
					this._D12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB12", DbType="NVarChar(15)")]
		public string RGB12
		{
			get
			{
				return this._RGB12;
			}
			set
			{
				if ((this._RGB12 != value))
				{
					this._RGB12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D13", DbType="Money")]
		public System.Nullable<decimal> D13
		{
			get
			{
				return this._D13;
			}
			set
			{
				if ((this._D13 != value))
				{
					this._D13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB13", DbType="NVarChar(15)")]
		public string RGB13
		{
			get
			{
				return this._RGB13;
			}
			set
			{
				if ((this._RGB13 != value))
				{
					this._RGB13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D14", DbType="Money")]
		public System.Nullable<decimal> D14
		{
			get
			{
				return this._D14;
			}
			set
			{
				if ((this._D14 != value))
				{
					this._D14 = value;
				}
			}
		}
		
		/// <summary>
		/// The getter returns the stored string reference itself. Strings are immutable, so callers
		/// cannot alter the row's value through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB14", DbType="NVarChar(15)")]
		public string RGB14
		{
			get
			{
				return this._RGB14;
			}
			set
			{
				if ((this._RGB14 != value))
				{
					this._RGB14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D15", DbType="Money")]
		public System.Nullable<decimal> D15
		{
			get
			{
				return this._D15;
			}
			set
			{
				if ((this._D15 != value))
				{
					this._D15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB15", DbType="NVarChar(15)")]
		public string RGB15
		{
			get
			{
				return this._RGB15;
			}
			set
			{
				if ((this._RGB15 != value))
				{
					this._RGB15 = value;
				}
			}
		}
		
		/// <summary>
		/// Assigning a value changes only this in-memory object. The class holds no reference to a
		/// data context and raises no change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D16", DbType="Money")]
		public System.Nullable<decimal> D16
		{
			get
			{
				return this._D16;
			}
			set
			{
				if ((this._D16 != value))
				{
					this._D16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB16", DbType="NVarChar(15)")]
		public string RGB16
		{
			get
			{
				return this._RGB16;
			}
			set
			{
				if ((this._RGB16 != value))
				{
					this._RGB16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D17", DbType="Money")]
		public System.Nullable<decimal> D17
		{
			get
			{
				return this._D17;
			}
			set
			{
				if ((this._D17 != value))
				{
					this._D17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB17", DbType="NVarChar(15)")]
		public string RGB17
		{
			get
			{
				return this._RGB17;
			}
			set
			{
				if ((this._RGB17 != value))
				{
					this._RGB17 = value;
				}
			}
		}
		
		/// <summary>
		/// Like every property here, D18 has no range check: negative or very large amounts are
		/// kept as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D18", DbType="Money")]
		public System.Nullable<decimal> D18
		{
			get
			{
				return this._D18;
			}
			set
			{
				if ((this._D18 != value))
				{
					this._D18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB18", DbType="NVarChar(15)")]
		public string RGB18
		{
			get
			{
				return this._RGB18;
			}
			set
			{
				if ((this._RGB18 != value))
				{
					this._RGB18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D19", DbType="Money")]
		public System.Nullable<decimal> D19
		{
			get
			{
				return this._D19;
			}
			set
			{
				if ((this._D19 != value))
				{
					this._D19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB19", DbType="NVarChar(15)")]
		public string RGB19
		{
			get
			{
				return this._RGB19;
			}
			set
			{
				if ((this._RGB19 != value))
				{
					this._RGB19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D20", DbType="Money")]
		public System.Nullable<decimal> D20
		{
			get
			{
				return this._D20;
			}
			set
			{
				if ((this._D20 != value))
				{
					this._D20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB20", DbType="NVarChar(15)")]
		public string RGB20
		{
			get
			{
				return this._RGB20;
			}
			set
			{
				if ((this._RGB20 != value))
				{
					this._RGB20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D21", DbType="Money")]
		public System.Nullable<decimal> D21
		{
			get
			{
				return this._D21;
			}
			set
			{
				if ((this._D21 != value))
				{
					this._D21 = value;
				}
			}
		}
		
		/// <summary>
		/// Two distinct string instances with the same characters compare equal under !=, so
		/// reassigning an equal copy is skipped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB21", DbType="NVarChar(15)")]
		public string RGB21
		{
			get
			{
				return this._RGB21;
			}
			set
			{
				if ((this._RGB21 != value))
				{
					this._RGB21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D22", DbType="Money")]
		public System.Nullable<decimal> D22
		{
			get
			{
				return this._D22;
			}
			set
			{
				// Decimal != treats 2.50 and 2.5 as equal, so assigning 2.50 over 2.5 is skipped
				// and the stored value keeps its old scale.
				if ((this._D22 != value))
				{
					this._D22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB22", DbType="NVarChar(15)")]
		public string RGB22
		{
			get
			{
				return this._RGB22;
			}
			set
			{
				if ((this._RGB22 != value))
				{
					this._RGB22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D23", DbType="Money")]
		public System.Nullable<decimal> D23
		{
			get
			{
				return this._D23;
			}
			set
			{
				if ((this._D23 != value))
				{
					this._D23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB23", DbType="NVarChar(15)")]
		public string RGB23
		{
			get
			{
				return this._RGB23;
			}
			set
			{
				if ((this._RGB23 != value))
				{
					this._RGB23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D24", DbType="Money")]
		public System.Nullable<decimal> D24
		{
			get
			{
				return this._D24;
			}
			set
			{
				if ((this._D24 != value))
				{
					this._D24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB24", DbType="NVarChar(15)")]
		public string RGB24
		{
			get
			{
				return this._RGB24;
			}
			set
			{
				if ((this._RGB24 != value))
				{
					this._RGB24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D25", DbType="Money")]
		public System.Nullable<decimal> D25
		{
			get
			{
				return this._D25;
			}
			set
			{
				if ((this._D25 != value))
				{
					this._D25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB25", DbType="NVarChar(15)")]
		public string RGB25
		{
			get
			{
				return this._RGB25;
			}
			set
			{
				if ((this._RGB25 != value))
				{
					this._RGB25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D26", DbType="Money")]
		public System.Nullable<decimal> D26
		{
			get
			{
				return this._D26;
			}
			set
			{
				if ((this._D26 != value))
				{
					this._D26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB26", DbType="NVarChar(15)")]
		public string RGB26
		{
			get
			{
				return this._RGB26;
			}
			set
			{
				if ((this._RGB26 != value))
				{
					this._RGB26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D27", DbType="Money")]
		public System.Nullable<decimal> D27
		{
			get
			{
				return this._D27;
			}
			set
			{
				if ((this._D27 != value))
				{
					this._D27 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB27", DbType="NVarChar(15)")]
		public string RGB27
		{
			get
			{
				return this._RGB27;
			}
			set
			{
				if ((this._RGB27 != value))
				{
					this._RGB27 = value;
				}
			}
		}
		
		/// <summary>
		/// The numbered series ends here. Another pair would need its own field, property and
		/// ColumnAttribute, matched to a result column of the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D28", DbType="Money")]
		public System.Nullable<decimal> D28
		{
			get
			{
				return this._D28;
			}
			set
			{
				if ((this._D28 != value))
				{
					this._D28 = value;
				}
			}
		}
		
		/// <summary>
		/// Last mapped column. The nested class below carries no ColumnAttribute, so it adds no
		/// columns to the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB28", DbType="NVarChar(15)")]
		public string RGB28
		{
			get
			{
				return this._RGB28;
			}
			set
			{
				if ((this._RGB28 != value))
				{
					this._RGB28 = value;
				}
			}
		}
		
		/// <summary>
		/// Exists only to carry attributes for the outer class; it stores no row data.
		/// </summary>
		internal sealed class GetScheduleJobList4WeekTaskDetailResultMetaData
		{
			
			public GetScheduleJobList4WeekTaskDetailResultMetaData()
			{
			}
			
			/// <summary>
			/// Key marks the outer ResourceId as the identity for DataAnnotations readers; matching
			/// uses only the property name, so the object type plays no part. ResourceId is
			/// Nullable&lt;int&gt;, and nothing in the outer class rejects a null key.
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object ResourceId
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
