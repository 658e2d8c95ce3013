/*
 * Maps one row of dbo.JobPlanResourceBookingView onto a LINQ to SQL entity with these columns: an
 * identity key RecorcId, user and job ids, a start date, a resource id and name, BookedTotal,
 * thirty-one nullable Money columns B1–B31 and thirty-one nullable Int columns Mark1–Mark31. Each
 * column's ColumnAttribute names a private field as Storage, so LINQ to SQL reads and fills that
 * field directly when loading rows. Every setter runs one sequence: it returns if the value is
 * equal, calls its partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name, then calls its partial Changed hook. The hooks and
 * OnCreated are partial methods, so they run only if some part of this partial class implements
 * them.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Simulates an sql table for booking views
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlanResourceBookingView")]
	public partial class JobPlanResourceBookingView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One PropertyChangingEventArgs with an empty property name is shared by every instance
		/// and every property, so SendPropertyChanging allocates nothing per change. The cost is
		/// that PropertyChanging handlers cannot tell which property is about to change, only that
		/// one is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key. It stays 0 on a new instance until the row
		/// is read from the database or a caller sets RecorcId.
		/// </summary>
		private int _RecorcId;
		
		/// <summary>
		/// Backing field for the NOT NULL UserId column. As a plain int it cannot hold null and
		/// defaults to 0 on a new instance.
		/// </summary>
		private int _UserId;
		
		/// <summary>
		/// Same shape as _UserId: a non-nullable int for a NOT NULL column, 0 until assigned.
		/// </summary>
		private int _JobId;
		
		/// <summary>
		/// Nullable because the DateTime column allows NULL. A new instance starts with no value
		/// rather than DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;
		
		/// <summary>
		/// Nullable int for an Int column without NOT NULL, so null and 0 are distinct states here.
		/// </summary>
		private System.Nullable<int> _RecourceId;
		
		/// <summary>
		/// Null until set or loaded. The 250-character limit in the mapping is not checked anywhere
		/// in this class.
		/// </summary>
		private string _ResourceName;
		
		/// <summary>
		/// Nullable decimal backing the Money column BookedTotal. Null means the column held NULL,
		/// not zero.
		/// </summary>
		private System.Nullable<decimal> _BookedTotal;
		
		/// <summary>
		/// First of thirty-one nullable decimal fields, _B1 to _B31. Each stores one Money column
		/// and is written either through its property or directly by LINQ to SQL via Storage.
		/// </summary>
		private System.Nullable<decimal> _B1;
		
		private System.Nullable<decimal> _B2;
		
		private System.Nullable<decimal> _B3;
		
		private System.Nullable<decimal> _B4;
		
		private System.Nullable<decimal> _B5;
		
		private System.Nullable<decimal> _B6;
		
		private System.Nullable<decimal> _B7;
		
		private System.Nullable<decimal> _B8;
		
		private System.Nullable<decimal> _B9;
		
		private System.Nullable<decimal> _B10;
		
		private System.Nullable<decimal> _B11;
		
		private System.Nullable<decimal> _B12;
		
		private System.Nullable<decimal> _B13;
		
		private System.Nullable<decimal> _B14;
		
		private System.Nullable<decimal> _B15;
		
		private System.Nullable<decimal> _B16;
		
		private System.Nullable<decimal> _B17;
		
		private System.Nullable<decimal> _B18;
		
		private System.Nullable<decimal> _B19;
		
		private System.Nullable<decimal> _B20;
		
		private System.Nullable<decimal> _B21;
		
		private System.Nullable<decimal> _B22;
		
		private System.Nullable<decimal> _B23;
		
		private System.Nullable<decimal> _B24;
		
		private System.Nullable<decimal> _B25;
		
		private System.Nullable<decimal> _B26;
		
		private System.Nullable<decimal> _B27;
		
		private System.Nullable<decimal> _B28;
		
		private System.Nullable<decimal> _B29;
		
		private System.Nullable<decimal> _B30;
		
		/// <summary>
		/// Last money field. The int-typed _Mark fields follow, and no field links a _B field to
		/// the _Mark field with the same number.
		/// </summary>
		private System.Nullable<decimal> _B31;
		
		/// <summary>
		/// First of thirty-one nullable int fields, _Mark1 to _Mark31, each backing one Int column.
		/// A new instance holds null in all of them.
		/// </summary>
		private System.Nullable<int> _Mark1;
		
		private System.Nullable<int> _Mark2;
		
		private System.Nullable<int> _Mark3;
		
		private System.Nullable<int> _Mark4;
		
		private System.Nullable<int> _Mark5;
		
		private System.Nullable<int> _Mark6;
		
		private System.Nullable<int> _Mark7;
		
		private System.Nullable<int> _Mark8;
		
		private System.Nullable<int> _Mark9;
		
		private System.Nullable<int> _Mark10;
		
		private System.Nullable<int> _Mark11;
		
		private System.Nullable<int> _Mark12;
		
		private System.Nullable<int> _Mark13;
		
		private System.Nullable<int> _Mark14;
		
		private System.Nullable<int> _Mark15;
		
		private System.Nullable<int> _Mark16;
		
		private System.Nullable<int> _Mark17;
		
		private System.Nullable<int> _Mark18;
		
		private System.Nullable<int> _Mark19;
		
		private System.Nullable<int> _Mark20;
		
		private System.Nullable<int> _Mark21;
		
		private System.Nullable<int> _Mark22;
		
		private System.Nullable<int> _Mark23;
		
		private System.Nullable<int> _Mark24;
		
		private System.Nullable<int> _Mark25;
		
		private System.Nullable<int> _Mark26;
		
		private System.Nullable<int> _Mark27;
		
		private System.Nullable<int> _Mark28;
		
		private System.Nullable<int> _Mark29;
		
		private System.Nullable<int> _Mark30;
		
		/// <summary>
		/// Last column field. Besides these fields, the class keeps only the two events and the
		/// shared static changing args.
		/// </summary>
		private System.Nullable<int> _Mark31;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial method called from the constructor. If no implementing declaration exists in the
		/// partial class, the call is removed entirely and construction does nothing beyond setting
		/// field defaults.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Receives the incoming value while _RecorcId still holds the old one, so an
		/// implementation can compare both. Throwing here stops the setter before any event fires
		/// or the field changes.
		/// </summary>
		partial void OnRecorcIdChanging(int value);
		/// <summary>
		/// Runs last in the setter, after PropertyChanged, when the new value can already be read
		/// through the property.
		/// </summary>
		partial void OnRecorcIdChanged();
		/// <summary>
		/// Every column below gets the same Changing/Changed pair, typed to match its property, so
		/// a hook can be implemented for one column without touching the others.
		/// </summary>
		partial void OnUserIdChanging(int value);
		partial void OnUserIdChanged();
		partial void OnJobIdChanging(int value);
		partial void OnJobIdChanged();
		/// <summary>
		/// Takes DateTime?, so an implementation also sees assignments that clear the date to null.
		/// </summary>
		partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
		partial void OnStartDateChanged();
		partial void OnRecourceIdChanging(System.Nullable<int> value);
		partial void OnRecourceIdChanged();
		/// <summary>
		/// The value may be null, so an implementation that inspects the string must handle that
		/// case.
		/// </summary>
		partial void OnResourceNameChanging(string value);
		partial void OnResourceNameChanged();
		partial void OnBookedTotalChanging(System.Nullable<decimal> value);
		partial void OnBookedTotalChanged();
		/// <summary>
		/// One pair per money column B1–B31, each taking decimal? and called only from its own
		/// property's setter.
		/// </summary>
		partial void OnB1Changing(System.Nullable<decimal> value);
		partial void OnB1Changed();
		partial void OnB2Changing(System.Nullable<decimal> value);
		partial void OnB2Changed();
		partial void OnB3Changing(System.Nullable<decimal> value);
		partial void OnB3Changed();
		partial void OnB4Changing(System.Nullable<decimal> value);
		partial void OnB4Changed();
		partial void OnB5Changing(System.Nullable<decimal> value);
		partial void OnB5Changed();
		partial void OnB6Changing(System.Nullable<decimal> value);
		partial void OnB6Changed();
		partial void OnB7Changing(System.Nullable<decimal> value);
		partial void OnB7Changed();
		partial void OnB8Changing(System.Nullable<decimal> value);
		partial void OnB8Changed();
		partial void OnB9Changing(System.Nullable<decimal> value);
		partial void OnB9Changed();
		partial void OnB10Changing(System.Nullable<decimal> value);
		partial void OnB10Changed();
		partial void OnB11Changing(System.Nullable<decimal> value);
		partial void OnB11Changed();
		partial void OnB12Changing(System.Nullable<decimal> value);
		partial void OnB12Changed();
		partial void OnB13Changing(System.Nullable<decimal> value);
		partial void OnB13Changed();
		partial void OnB14Changing(System.Nullable<decimal> value);
		partial void OnB14Changed();
		partial void OnB15Changing(System.Nullable<decimal> value);
		partial void OnB15Changed();
		partial void OnB16Changing(System.Nullable<decimal> value);
		partial void OnB16Changed();
		partial void OnB17Changing(System.Nullable<decimal> value);
		partial void OnB17Changed();
		partial void OnB18Changing(System.Nullable<decimal> value);
		partial void OnB18Changed();
		partial void OnB19Changing(System.Nullable<decimal> value);
		partial void OnB19Changed();
		partial void OnB20Changing(System.Nullable<decimal> value);
		partial void OnB20Changed();
		partial void OnB21Changing(System.Nullable<decimal> value);
		partial void OnB21Changed();
		partial void OnB22Changing(System.Nullable<decimal> value);
		partial void OnB22Changed();
		partial void OnB23Changing(System.Nullable<decimal> value);
		partial void OnB23Changed();
		partial void OnB24Changing(System.Nullable<decimal> value);
		partial void OnB24Changed();
		partial void OnB25Changing(System.Nullable<decimal> value);
		partial void OnB25Changed();
		partial void OnB26Changing(System.Nullable<decimal> value);
		partial void OnB26Changed();
		partial void OnB27Changing(System.Nullable<decimal> value);
		partial void OnB27Changed();
		partial void OnB28Changing(System.Nullable<decimal> value);
		partial void OnB28Changed();
		partial void OnB29Changing(System.Nullable<decimal> value);
		partial void OnB29Changed();
		partial void OnB30Changing(System.Nullable<decimal> value);
		partial void OnB30Changed();
		partial void OnB31Changing(System.Nullable<decimal> value);
		partial void OnB31Changed();
		/// <summary>
		/// One pair per column Mark1–Mark31, each taking int? and called only from the matching
		/// setter.
		/// </summary>
		partial void OnMark1Changing(System.Nullable<int> value);
		partial void OnMark1Changed();
		partial void OnMark2Changing(System.Nullable<int> value);
		partial void OnMark2Changed();
		partial void OnMark3Changing(System.Nullable<int> value);
		partial void OnMark3Changed();
		partial void OnMark4Changing(System.Nullable<int> value);
		partial void OnMark4Changed();
		partial void OnMark5Changing(System.Nullable<int> value);
		partial void OnMark5Changed();
		partial void OnMark6Changing(System.Nullable<int> value);
		partial void OnMark6Changed();
		partial void OnMark7Changing(System.Nullable<int> value);
		partial void OnMark7Changed();
		partial void OnMark8Changing(System.Nullable<int> value);
		partial void OnMark8Changed();
		partial void OnMark9Changing(System.Nullable<int> value);
		partial void OnMark9Changed();
		partial void OnMark10Changing(System.Nullable<int> value);
		partial void OnMark10Changed();
		partial void OnMark11Changing(System.Nullable<int> value);
		partial void OnMark11Changed();
		partial void OnMark12Changing(System.Nullable<int> value);
		partial void OnMark12Changed();
		partial void OnMark13Changing(System.Nullable<int> value);
		partial void OnMark13Changed();
		partial void OnMark14Changing(System.Nullable<int> value);
		partial void OnMark14Changed();
		partial void OnMark15Changing(System.Nullable<int> value);
		partial void OnMark15Changed();
		partial void OnMark16Changing(System.Nullable<int> value);
		partial void OnMark16Changed();
		partial void OnMark17Changing(System.Nullable<int> value);
		partial void OnMark17Changed();
		partial void OnMark18Changing(System.Nullable<int> value);
		partial void OnMark18Changed();
		partial void OnMark19Changing(System.Nullable<int> value);
		partial void OnMark19Changed();
		partial void OnMark20Changing(System.Nullable<int> value);
		partial void OnMark20Changed();
		partial void OnMark21Changing(System.Nullable<int> value);
		partial void OnMark21Changed();
		partial void OnMark22Changing(System.Nullable<int> value);
		partial void OnMark22Changed();
		partial void OnMark23Changing(System.Nullable<int> value);
		partial void OnMark23Changed();
		partial void OnMark24Changing(System.Nullable<int> value);
		partial void OnMark24Changed();
		partial void OnMark25Changing(System.Nullable<int> value);
		partial void OnMark25Changed();
		partial void OnMark26Changing(System.Nullable<int> value);
		partial void OnMark26Changed();
		partial void OnMark27Changing(System.Nullable<int> value);
		partial void OnMark27Changed();
		partial void OnMark28Changing(System.Nullable<int> value);
		partial void OnMark28Changed();
		partial void OnMark29Changing(System.Nullable<int> value);
		partial void OnMark29Changed();
		partial void OnMark30Changing(System.Nullable<int> value);
		partial void OnMark30Changed();
		partial void OnMark31Changing(System.Nullable<int> value);
		partial void OnMark31Changed();
		#endregion
		
		/// <summary>
		/// Leaves every field at its default: 0 for the int keys and null for the nullable columns
		/// and the name. It then gives OnCreated a chance to set up state. LINQ to SQL also uses
		/// this parameterless constructor when it materializes rows, so OnCreated runs for loaded
		/// rows too, before their fields are filled.
		/// </summary>
		public JobPlanResourceBookingView()
		{
			OnCreated();
		}
		
		
		/// <summary>
		/// IsPrimaryKey marks RecorcId as the identity LINQ to SQL uses to find, cache and update
		/// this row. IDENTITY in the DbType states that the database assigns the number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecorcId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
		public int RecorcId
		{
			get
			{
				return this._RecorcId;
			}
			set
			{
				// Equal assignments return here without hooks or events. Setting RecorcId to 7
				// when it already holds 7 leaves nothing to track or redraw.
				if ((this._RecorcId != value))
				{
					// The Changing hook runs before any notification, so an exception thrown by it
					// leaves both the field and the listeners untouched.
					this.OnRecorcIdChanging(value);
					// PropertyChanging must fire while the old value is still in the field,
					// because LINQ to SQL change tracking records original values on this event.
					// Moving it after the assignment would lose the original value.
					this.SendPropertyChanging();
					this._RecorcId = value;
					// The string must match the property name exactly. If the property is renamed
					// and this string is not, listeners are told about a property that does not
					// exist.
					this.SendPropertyChanged("RecorcId");
					this.OnRecorcIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Plain int mapped as NOT NULL, so the setter never deals with null. This class treats 0
		/// as a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				// Plain int comparison: assigning 0 over 0 is skipped, while assigning 12 over 0
				// raises the full sequence once.
				if ((this._UserId != value))
				{
					this.OnUserIdChanging(value);
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
					this.OnUserIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// JobId follows the same NOT NULL int pattern as UserId. No code in this class ties it to
		/// any other property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// The column allows NULL, so the property is DateTime? and its field can hold either a
		/// date or no date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// Lifted != treats two nulls as equal and null versus any date as different: null
				// to null does nothing, while null to a date fires the sequence. DateTime equality
				// compares ticks only, so reassigning the same instant with a different
				// DateTimeKind counts as no change and the field keeps its old Kind.
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					// The value is stored before PropertyChanged is raised, so handlers that read
					// StartDate already see the new date.
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Nullable Int column. Null here means no resource id at all, which the setter keeps
		/// distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecourceId", DbType="Int")]
		public System.Nullable<int> RecourceId
		{
			get
			{
				return this._RecourceId;
			}
			set
			{
				// Under lifted int? comparison, null to 0 and 0 to null both count as changes and
				// raise the events.
				if ((this._RecourceId != value))
				{
					this.OnRecourceIdChanging(value);
					this.SendPropertyChanging();
					this._RecourceId = value;
					this.SendPropertyChanged("RecourceId");
					this.OnRecourceIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// NVarChar(250) describes the column only. The setter accepts strings of any length and
		/// stores them unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(250)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				// String != is ordinal and case-sensitive, so "Crane" to "crane" is a change, and
				// so is null to "". The same text in a different string object is not a change.
				if ((this._ResourceName != value))
				{
					this.OnResourceNameChanging(value);
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
					this.OnResourceNameChanged();
				}
			}
		}
		
		
		/// <summary>
		/// SQL Server money holds values from about minus to plus 922 trillion with four decimal
		/// places. Decimal can exceed that range, and the setter stores whatever value it is given,
		/// so an out-of-range amount only fails when it is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookedTotal", DbType="Money")]
		public System.Nullable<decimal> BookedTotal
		{
			get
			{
				return this._BookedTotal;
			}
			set
			{
				// Decimal equality ignores scale. With 1.5m stored, assigning 1.50m compares
				// equal, so the field keeps 1.5m and no event fires.
				if ((this._BookedTotal != value))
				{
					// OnBookedTotalChanging sees the new amount while BookedTotal still returns
					// the old one. For example, with an old value of 100m and a new value of 120m,
					// an implementation can compute a difference of 20m here.
					this.OnBookedTotalChanging(value);
					this.SendPropertyChanging();
					this._BookedTotal = value;
					this.SendPropertyChanged("BookedTotal");
					this.OnBookedTotalChanged();
				}
			}
		}
		
		
		/// <summary>
		/// First of thirty-one money properties, B1–B31. They differ only in storage field, hook
		/// pair and the name passed to SendPropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B1", DbType="Money")]
		public System.Nullable<decimal> B1
		{
			get
			{
				return this._B1;
			}
			set
			{
				// Null to 0m and 0m to null both count as changes, so clearing a value raises the
				// same events as setting one.
				if ((this._B1 != value))
				{
					this.OnB1Changing(value);
					this.SendPropertyChanging();
					this._B1 = value;
					this.SendPropertyChanged("B1");
					this.OnB1Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Storage must name a field that exists in this class, because LINQ to SQL reads and
		/// writes _B2 directly, not through this property, when it loads rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B2", DbType="Money")]
		public System.Nullable<decimal> B2
		{
			get
			{
				return this._B2;
			}
			set
			{
				if ((this._B2 != value))
				{
					// When this block is copied for another column, the hook names, the Storage
					// name and the name string must all change together to stay on the same
					// column.
					this.OnB2Changing(value);
					this.SendPropertyChanging();
					this._B2 = value;
					this.SendPropertyChanged("B2");
					this.OnB2Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B3", DbType="Money")]
		public System.Nullable<decimal> B3
		{
			get
			{
				return this._B3;
			}
			set
			{
				if ((this._B3 != value))
				{
					this.OnB3Changing(value);
					this.SendPropertyChanging();
					this._B3 = value;
					this.SendPropertyChanged("B3");
					this.OnB3Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B4", DbType="Money")]
		public System.Nullable<decimal> B4
		{
			get
			{
				return this._B4;
			}
			set
			{
				if ((this._B4 != value))
				{
					this.OnB4Changing(value);
					this.SendPropertyChanging();
					this._B4 = value;
					this.SendPropertyChanged("B4");
					this.OnB4Changed();
				}
			}
		}
		
		
		/// <summary>
		/// The setters are independent. Assigning B1 through B31 one after another raises one
		/// PropertyChanging/PropertyChanged pair per value that actually differs, and none for
		/// values that are already equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B5", DbType="Money")]
		public System.Nullable<decimal> B5
		{
			get
			{
				return this._B5;
			}
			set
			{
				if ((this._B5 != value))
				{
					this.OnB5Changing(value);
					this.SendPropertyChanging();
					this._B5 = value;
					this.SendPropertyChanged("B5");
					this.OnB5Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B6", DbType="Money")]
		public System.Nullable<decimal> B6
		{
			get
			{
				return this._B6;
			}
			set
			{
				if ((this._B6 != value))
				{
					this.OnB6Changing(value);
					this.SendPropertyChanging();
					this._B6 = value;
					this.SendPropertyChanged("B6");
					this.OnB6Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B7", DbType="Money")]
		public System.Nullable<decimal> B7
		{
			get
			{
				return this._B7;
			}
			set
			{
				if ((this._B7 != value))
				{
					this.OnB7Changing(value);
					this.SendPropertyChanging();
					this._B7 = value;
					this.SendPropertyChanged("B7");
					this.OnB7Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B8", DbType="Money")]
		public System.Nullable<decimal> B8
		{
			get
			{
				return this._B8;
			}
			set
			{
				if ((this._B8 != value))
				{
					this.OnB8Changing(value);
					this.SendPropertyChanging();
					this._B8 = value;
					this.SendPropertyChanged("B8");
					this.OnB8Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B9", DbType="Money")]
		public System.Nullable<decimal> B9
		{
			get
			{
				return this._B9;
			}
			set
			{
				if ((this._B9 != value))
				{
					this.OnB9Changing(value);
					this.SendPropertyChanging();
					this._B9 = value;
					this.SendPropertyChanged("B9");
					this.OnB9Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Worked order for B10 going from null to 8m: OnB10Changing(8), then PropertyChanging with
		/// the empty name, then _B10 = 8, then PropertyChanged("B10"), then OnB10Changed().
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B10", DbType="Money")]
		public System.Nullable<decimal> B10
		{
			get
			{
				return this._B10;
			}
			set
			{
				if ((this._B10 != value))
				{
					this.OnB10Changing(value);
					this.SendPropertyChanging();
					this._B10 = value;
					this.SendPropertyChanged("B10");
					this.OnB10Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B11", DbType="Money")]
		public System.Nullable<decimal> B11
		{
			get
			{
				return this._B11;
			}
			set
			{
				if ((this._B11 != value))
				{
					this.OnB11Changing(value);
					this.SendPropertyChanging();
					this._B11 = value;
					this.SendPropertyChanged("B11");
					this.OnB11Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B12", DbType="Money")]
		public System.Nullable<decimal> B12
		{
			get
			{
				return this._B12;
			}
			set
			{
				if ((this._B12 != value))
				{
					this.OnB12Changing(value);
					this.SendPropertyChanging();
					this._B12 = value;
					this.SendPropertyChanged("B12");
					this.OnB12Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B13", DbType="Money")]
		public System.Nullable<decimal> B13
		{
			get
			{
				return this._B13;
			}
			set
			{
				if ((this._B13 != value))
				{
					this.OnB13Changing(value);
					this.SendPropertyChanging();
					this._B13 = value;
					this.SendPropertyChanged("B13");
					this.OnB13Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B14", DbType="Money")]
		public System.Nullable<decimal> B14
		{
			get
			{
				return this._B14;
			}
			set
			{
				if ((this._B14 != value))
				{
					this.OnB14Changing(value);
					this.SendPropertyChanging();
					this._B14 = value;
					this.SendPropertyChanged("B14");
					this.OnB14Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B15", DbType="Money")]
		public System.Nullable<decimal> B15
		{
			get
			{
				return this._B15;
			}
			set
			{
				if ((this._B15 != value))
				{
					this.OnB15Changing(value);
					this.SendPropertyChanging();
					this._B15 = value;
					this.SendPropertyChanged("B15");
					this.OnB15Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Callers that add B values must handle null explicitly, because lifted decimal arithmetic
		/// turns 3m + null into null. Using GetValueOrDefault() or ?? 0m yields 3m instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B16", DbType="Money")]
		public System.Nullable<decimal> B16
		{
			get
			{
				return this._B16;
			}
			set
			{
				if ((this._B16 != value))
				{
					this.OnB16Changing(value);
					this.SendPropertyChanging();
					this._B16 = value;
					this.SendPropertyChanged("B16");
					this.OnB16Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B17", DbType="Money")]
		public System.Nullable<decimal> B17
		{
			get
			{
				return this._B17;
			}
			set
			{
				if ((this._B17 != value))
				{
					this.OnB17Changing(value);
					this.SendPropertyChanging();
					this._B17 = value;
					this.SendPropertyChanged("B17");
					this.OnB17Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B18", DbType="Money")]
		public System.Nullable<decimal> B18
		{
			get
			{
				return this._B18;
			}
			set
			{
				if ((this._B18 != value))
				{
					this.OnB18Changing(value);
					this.SendPropertyChanging();
					this._B18 = value;
					this.SendPropertyChanged("B18");
					this.OnB18Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B19", DbType="Money")]
		public System.Nullable<decimal> B19
		{
			get
			{
				return this._B19;
			}
			set
			{
				if ((this._B19 != value))
				{
					this.OnB19Changing(value);
					this.SendPropertyChanging();
					this._B19 = value;
					this.SendPropertyChanged("B19");
					this.OnB19Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B20", DbType="Money")]
		public System.Nullable<decimal> B20
		{
			get
			{
				return this._B20;
			}
			set
			{
				if ((this._B20 != value))
				{
					this.OnB20Changing(value);
					this.SendPropertyChanging();
					this._B20 = value;
					this.SendPropertyChanged("B20");
					this.OnB20Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B21", DbType="Money")]
		public System.Nullable<decimal> B21
		{
			get
			{
				return this._B21;
			}
			set
			{
				if ((this._B21 != value))
				{
					this.OnB21Changing(value);
					this.SendPropertyChanging();
					this._B21 = value;
					this.SendPropertyChanged("B21");
					this.OnB21Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Because of Storage, values loaded from the database bypass this setter, so no hooks or
		/// events fire for them. Only assignments made after loading go through this path.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B22", DbType="Money")]
		public System.Nullable<decimal> B22
		{
			get
			{
				return this._B22;
			}
			set
			{
				if ((this._B22 != value))
				{
					this.OnB22Changing(value);
					this.SendPropertyChanging();
					this._B22 = value;
					this.SendPropertyChanged("B22");
					this.OnB22Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B23", DbType="Money")]
		public System.Nullable<decimal> B23
		{
			get
			{
				return this._B23;
			}
			set
			{
				if ((this._B23 != value))
				{
					this.OnB23Changing(value);
					this.SendPropertyChanging();
					this._B23 = value;
					this.SendPropertyChanged("B23");
					this.OnB23Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B24", DbType="Money")]
		public System.Nullable<decimal> B24
		{
			get
			{
				return this._B24;
			}
			set
			{
				if ((this._B24 != value))
				{
					this.OnB24Changing(value);
					this.SendPropertyChanging();
					this._B24 = value;
					this.SendPropertyChanged("B24");
					this.OnB24Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B25", DbType="Money")]
		public System.Nullable<decimal> B25
		{
			get
			{
				return this._B25;
			}
			set
			{
				if ((this._B25 != value))
				{
					this.OnB25Changing(value);
					this.SendPropertyChanging();
					this._B25 = value;
					this.SendPropertyChanged("B25");
					this.OnB25Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B26", DbType="Money")]
		public System.Nullable<decimal> B26
		{
			get
			{
				return this._B26;
			}
			set
			{
				if ((this._B26 != value))
				{
					this.OnB26Changing(value);
					this.SendPropertyChanging();
					this._B26 = value;
					this.SendPropertyChanged("B26");
					this.OnB26Changed();
				}
			}
		}
		
		
		/// <summary>
		/// The getter returns the stored decimal? as is. It does no rounding to the four decimal
		/// places of the Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B27", DbType="Money")]
		public System.Nullable<decimal> B27
		{
			get
			{
				return this._B27;
			}
			set
			{
				if ((this._B27 != value))
				{
					this.OnB27Changing(value);
					this.SendPropertyChanging();
					this._B27 = value;
					this.SendPropertyChanged("B27");
					this.OnB27Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B28", DbType="Money")]
		public System.Nullable<decimal> B28
		{
			get
			{
				return this._B28;
			}
			set
			{
				if ((this._B28 != value))
				{
					this.OnB28Changing(value);
					this.SendPropertyChanging();
					this._B28 = value;
					this.SendPropertyChanged("B28");
					this.OnB28Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B29", DbType="Money")]
		public System.Nullable<decimal> B29
		{
			get
			{
				return this._B29;
			}
			set
			{
				if ((this._B29 != value))
				{
					this.OnB29Changing(value);
					this.SendPropertyChanging();
					this._B29 = value;
					this.SendPropertyChanged("B29");
					this.OnB29Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B30", DbType="Money")]
		public System.Nullable<decimal> B30
		{
			get
			{
				return this._B30;
			}
			set
			{
				if ((this._B30 != value))
				{
					this.OnB30Changing(value);
					this.SendPropertyChanging();
					this._B30 = value;
					this.SendPropertyChanged("B30");
					this.OnB30Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Last money column. The Mark columns below use int? and the Int DbType but otherwise
		/// repeat the same setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B31", DbType="Money")]
		public System.Nullable<decimal> B31
		{
			get
			{
				return this._B31;
			}
			set
			{
				if ((this._B31 != value))
				{
					this.OnB31Changing(value);
					this.SendPropertyChanging();
					this._B31 = value;
					this.SendPropertyChanged("B31");
					this.OnB31Changed();
				}
			}
		}
		
		
		/// <summary>
		/// First of thirty-one Int columns, Mark1–Mark31. Unlike the B columns, the values are
		/// whole numbers, so int? comparison has no scale question: 2 versus 2 is always equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark1", DbType="Int")]
		public System.Nullable<int> Mark1
		{
			get
			{
				return this._Mark1;
			}
			set
			{
				// Same guard as the B setters: null and 0 differ, so toggling between them raises
				// the events every time.
				if ((this._Mark1 != value))
				{
					this.OnMark1Changing(value);
					this.SendPropertyChanging();
					this._Mark1 = value;
					this.SendPropertyChanged("Mark1");
					this.OnMark1Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark2", DbType="Int")]
		public System.Nullable<int> Mark2
		{
			get
			{
				return this._Mark2;
			}
			set
			{
				if ((this._Mark2 != value))
				{
					this.OnMark2Changing(value);
					this.SendPropertyChanging();
					this._Mark2 = value;
					this.SendPropertyChanged("Mark2");
					this.OnMark2Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark3", DbType="Int")]
		public System.Nullable<int> Mark3
		{
			get
			{
				return this._Mark3;
			}
			set
			{
				if ((this._Mark3 != value))
				{
					this.OnMark3Changing(value);
					this.SendPropertyChanging();
					this._Mark3 = value;
					this.SendPropertyChanged("Mark3");
					this.OnMark3Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark4", DbType="Int")]
		public System.Nullable<int> Mark4
		{
			get
			{
				return this._Mark4;
			}
			set
			{
				if ((this._Mark4 != value))
				{
					this.OnMark4Changing(value);
					this.SendPropertyChanging();
					this._Mark4 = value;
					this.SendPropertyChanged("Mark4");
					this.OnMark4Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark5", DbType="Int")]
		public System.Nullable<int> Mark5
		{
			get
			{
				return this._Mark5;
			}
			set
			{
				if ((this._Mark5 != value))
				{
					this.OnMark5Changing(value);
					this.SendPropertyChanging();
					this._Mark5 = value;
					this.SendPropertyChanged("Mark5");
					this.OnMark5Changed();
				}
			}
		}
		
		
		/// <summary>
		/// PropertyChanged carries "Mark6", so a listener can switch on e.PropertyName to react to
		/// this column alone. PropertyChanging for this column carries only the shared empty name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark6", DbType="Int")]
		public System.Nullable<int> Mark6
		{
			get
			{
				return this._Mark6;
			}
			set
			{
				if ((this._Mark6 != value))
				{
					this.OnMark6Changing(value);
					this.SendPropertyChanging();
					this._Mark6 = value;
					this.SendPropertyChanged("Mark6");
					this.OnMark6Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark7", DbType="Int")]
		public System.Nullable<int> Mark7
		{
			get
			{
				return this._Mark7;
			}
			set
			{
				if ((this._Mark7 != value))
				{
					this.OnMark7Changing(value);
					this.SendPropertyChanging();
					this._Mark7 = value;
					this.SendPropertyChanged("Mark7");
					this.OnMark7Changed();
				}
			}
		}
		
		
		/// <summary>
		/// With no subscribers and no hook implementations, this setter does only the compare and
		/// the store; the two Send methods just find their events null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark8", DbType="Int")]
		public System.Nullable<int> Mark8
		{
			get
			{
				return this._Mark8;
			}
			set
			{
				if ((this._Mark8 != value))
				{
					this.OnMark8Changing(value);
					this.SendPropertyChanging();
					this._Mark8 = value;
					this.SendPropertyChanged("Mark8");
					this.OnMark8Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark9", DbType="Int")]
		public System.Nullable<int> Mark9
		{
			get
			{
				return this._Mark9;
			}
			set
			{
				if ((this._Mark9 != value))
				{
					this.OnMark9Changing(value);
					this.SendPropertyChanging();
					this._Mark9 = value;
					this.SendPropertyChanged("Mark9");
					this.OnMark9Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark10", DbType="Int")]
		public System.Nullable<int> Mark10
		{
			get
			{
				return this._Mark10;
			}
			set
			{
				if ((this._Mark10 != value))
				{
					this.OnMark10Changing(value);
					this.SendPropertyChanging();
					this._Mark10 = value;
					this.SendPropertyChanged("Mark10");
					this.OnMark10Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Setting Mark11 never touches B11 or any other field. Nothing in this class keeps a
		/// numbered B column and the Mark column with the same number consistent with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark11", DbType="Int")]
		public System.Nullable<int> Mark11
		{
			get
			{
				return this._Mark11;
			}
			set
			{
				if ((this._Mark11 != value))
				{
					this.OnMark11Changing(value);
					this.SendPropertyChanging();
					this._Mark11 = value;
					this.SendPropertyChanged("Mark11");
					this.OnMark11Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark12", DbType="Int")]
		public System.Nullable<int> Mark12
		{
			get
			{
				return this._Mark12;
			}
			set
			{
				if ((this._Mark12 != value))
				{
					this.OnMark12Changing(value);
					this.SendPropertyChanging();
					this._Mark12 = value;
					this.SendPropertyChanged("Mark12");
					this.OnMark12Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark13", DbType="Int")]
		public System.Nullable<int> Mark13
		{
			get
			{
				return this._Mark13;
			}
			set
			{
				if ((this._Mark13 != value))
				{
					this.OnMark13Changing(value);
					this.SendPropertyChanging();
					this._Mark13 = value;
					this.SendPropertyChanged("Mark13");
					this.OnMark13Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark14", DbType="Int")]
		public System.Nullable<int> Mark14
		{
			get
			{
				return this._Mark14;
			}
			set
			{
				if ((this._Mark14 != value))
				{
					this.OnMark14Changing(value);
					this.SendPropertyChanging();
					this._Mark14 = value;
					this.SendPropertyChanged("Mark14");
					this.OnMark14Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark15", DbType="Int")]
		public System.Nullable<int> Mark15
		{
			get
			{
				return this._Mark15;
			}
			set
			{
				if ((this._Mark15 != value))
				{
					this.OnMark15Changing(value);
					this.SendPropertyChanging();
					this._Mark15 = value;
					this.SendPropertyChanged("Mark15");
					this.OnMark15Changed();
				}
			}
		}
		
		
		/// <summary>
		/// PropertyChanging handlers that need per-column detail must wait for PropertyChanged,
		/// because the empty-name args do not say that Mark16 is the column changing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark16", DbType="Int")]
		public System.Nullable<int> Mark16
		{
			get
			{
				return this._Mark16;
			}
			set
			{
				if ((this._Mark16 != value))
				{
					this.OnMark16Changing(value);
					this.SendPropertyChanging();
					this._Mark16 = value;
					this.SendPropertyChanged("Mark16");
					this.OnMark16Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark17", DbType="Int")]
		public System.Nullable<int> Mark17
		{
			get
			{
				return this._Mark17;
			}
			set
			{
				if ((this._Mark17 != value))
				{
					this.OnMark17Changing(value);
					this.SendPropertyChanging();
					this._Mark17 = value;
					this.SendPropertyChanged("Mark17");
					this.OnMark17Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark18", DbType="Int")]
		public System.Nullable<int> Mark18
		{
			get
			{
				return this._Mark18;
			}
			set
			{
				if ((this._Mark18 != value))
				{
					this.OnMark18Changing(value);
					this.SendPropertyChanging();
					this._Mark18 = value;
					this.SendPropertyChanged("Mark18");
					this.OnMark18Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark19", DbType="Int")]
		public System.Nullable<int> Mark19
		{
			get
			{
				return this._Mark19;
			}
			set
			{
				if ((this._Mark19 != value))
				{
					this.OnMark19Changing(value);
					this.SendPropertyChanging();
					this._Mark19 = value;
					this.SendPropertyChanged("Mark19");
					this.OnMark19Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark20", DbType="Int")]
		public System.Nullable<int> Mark20
		{
			get
			{
				return this._Mark20;
			}
			set
			{
				if ((this._Mark20 != value))
				{
					this.OnMark20Changing(value);
					this.SendPropertyChanging();
					this._Mark20 = value;
					this.SendPropertyChanged("Mark20");
					this.OnMark20Changed();
				}
			}
		}
		
		
		/// <summary>
		/// OnMark21Changing gets the proposed value while Mark21 still returns the old one. It is
		/// the only point in the setter where both values are visible.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark21", DbType="Int")]
		public System.Nullable<int> Mark21
		{
			get
			{
				return this._Mark21;
			}
			set
			{
				if ((this._Mark21 != value))
				{
					this.OnMark21Changing(value);
					this.SendPropertyChanging();
					this._Mark21 = value;
					this.SendPropertyChanged("Mark21");
					this.OnMark21Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark22", DbType="Int")]
		public System.Nullable<int> Mark22
		{
			get
			{
				return this._Mark22;
			}
			set
			{
				if ((this._Mark22 != value))
				{
					this.OnMark22Changing(value);
					this.SendPropertyChanging();
					this._Mark22 = value;
					this.SendPropertyChanged("Mark22");
					this.OnMark22Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark23", DbType="Int")]
		public System.Nullable<int> Mark23
		{
			get
			{
				return this._Mark23;
			}
			set
			{
				if ((this._Mark23 != value))
				{
					this.OnMark23Changing(value);
					this.SendPropertyChanging();
					this._Mark23 = value;
					this.SendPropertyChanged("Mark23");
					this.OnMark23Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark24", DbType="Int")]
		public System.Nullable<int> Mark24
		{
			get
			{
				return this._Mark24;
			}
			set
			{
				if ((this._Mark24 != value))
				{
					this.OnMark24Changing(value);
					this.SendPropertyChanging();
					this._Mark24 = value;
					this.SendPropertyChanged("Mark24");
					this.OnMark24Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark25", DbType="Int")]
		public System.Nullable<int> Mark25
		{
			get
			{
				return this._Mark25;
			}
			set
			{
				if ((this._Mark25 != value))
				{
					this.OnMark25Changing(value);
					this.SendPropertyChanging();
					this._Mark25 = value;
					this.SendPropertyChanged("Mark25");
					this.OnMark25Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Assigning the same value twice in a row fires the events only for the first assignment,
		/// because the second compares equal to what is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark26", DbType="Int")]
		public System.Nullable<int> Mark26
		{
			get
			{
				return this._Mark26;
			}
			set
			{
				if ((this._Mark26 != value))
				{
					this.OnMark26Changing(value);
					this.SendPropertyChanging();
					this._Mark26 = value;
					this.SendPropertyChanged("Mark26");
					this.OnMark26Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark27", DbType="Int")]
		public System.Nullable<int> Mark27
		{
			get
			{
				return this._Mark27;
			}
			set
			{
				if ((this._Mark27 != value))
				{
					this.OnMark27Changing(value);
					this.SendPropertyChanging();
					this._Mark27 = value;
					this.SendPropertyChanged("Mark27");
					this.OnMark27Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark28", DbType="Int")]
		public System.Nullable<int> Mark28
		{
			get
			{
				return this._Mark28;
			}
			set
			{
				if ((this._Mark28 != value))
				{
					this.OnMark28Changing(value);
					this.SendPropertyChanging();
					this._Mark28 = value;
					this.SendPropertyChanged("Mark28");
					this.OnMark28Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark29", DbType="Int")]
		public System.Nullable<int> Mark29
		{
			get
			{
				return this._Mark29;
			}
			set
			{
				if ((this._Mark29 != value))
				{
					this.OnMark29Changing(value);
					this.SendPropertyChanging();
					this._Mark29 = value;
					this.SendPropertyChanged("Mark29");
					this.OnMark29Changed();
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark30", DbType="Int")]
		public System.Nullable<int> Mark30
		{
			get
			{
				return this._Mark30;
			}
			set
			{
				if ((this._Mark30 != value))
				{
					this.OnMark30Changing(value);
					this.SendPropertyChanging();
					this._Mark30 = value;
					this.SendPropertyChanged("Mark30");
					this.OnMark30Changed();
				}
			}
		}
		
		
		/// <summary>
		/// Last of the mapped columns. After this property, only the two notification events and
		/// the methods that raise them remain.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark31", DbType="Int")]
		public System.Nullable<int> Mark31
		{
			get
			{
				return this._Mark31;
			}
			set
			{
				if ((this._Mark31 != value))
				{
					this.OnMark31Changing(value);
					this.SendPropertyChanging();
					this._Mark31 = value;
					this.SendPropertyChanged("Mark31");
					this.OnMark31Changed();
				}
			}
		}
		
		/// <summary>
		/// Field-like event that stays null until something subscribes, which is why
		/// SendPropertyChanging checks it before invoking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the property's name, so data-binding listeners can
		/// refresh only what changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can add behaviour. The base version raises PropertyChanging
		/// with the shared empty args when at least one handler is attached, and does nothing
		/// otherwise.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passing emptyChangingEventArgs avoids one allocation per change, at the price of
				// naming no property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
        }
		
		/// <summary>
		/// Called by every setter after the field is written. With no subscribers it returns
		/// without allocating anything.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created each time because, unlike the changing
				// event, it carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
