/*
 * Maps rows of the dbo.ResCapProfileStandard table through LINQ to SQL attributes, one entity per
 * ResTypeId key. For each weekday the entity holds three nullable Decimal(4,2) values, one each in
 * the Ideal, Norm and Add groups, and a nullable start/end DateTime pair in the OfficeHrs group.
 * Every setter follows the same pattern. It compares the new value with the stored one, raises
 * PropertyChanging, writes the field and then raises PropertyChanged with its own name, so a
 * DataContext or UI binding sees each real change exactly once. Warning 1591 (missing XML
 * comments) is switched off for the whole class and restored after it.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The TableAttribute lets a LINQ to SQL DataContext treat this class as an entity type.
	/// Queries and SubmitChanges then read and write dbo.ResCapProfileStandard through the
	/// ColumnAttribute members below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResCapProfileStandard")]
	public class ResCapProfileStandard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed to every PropertyChanging
		/// raise. Listeners therefore learn only that some member of this object is about to
		/// change, not which one, and no allocation happens per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for the primary key. Because the column is NOT NULL, it is a plain int and
		/// starts at 0 until assigned or loaded.
		/// </summary>
		private int _ResTypeId;

		/// <summary>
		/// The Ideal group is declared Mon, Thu, Wed, Tue. Declaration order has no effect, because
		/// each ColumnAttribute links property and field by the Storage name, not by position.
		/// </summary>
		private System.Nullable<decimal> _IdealMon;

		private System.Nullable<decimal> _IdealThu;

		private System.Nullable<decimal> _IdealWed;

		private System.Nullable<decimal> _IdealTue;

		private System.Nullable<decimal> _IdealFri;

		private System.Nullable<decimal> _IdealSat;

		private System.Nullable<decimal> _IdealSun;

		/// <summary>
		/// The Norm group holds the seven weekday values in Mon to Sun order. Each maps to its own
		/// Decimal(4,2) column, and null means the column has no value.
		/// </summary>
		private System.Nullable<decimal> _NormMon;

		private System.Nullable<decimal> _NormTue;

		private System.Nullable<decimal> _NormWed;

		private System.Nullable<decimal> _NormThu;

		private System.Nullable<decimal> _NormFri;

		private System.Nullable<decimal> _NormSat;

		private System.Nullable<decimal> _NormSun;

		/// <summary>
		/// The Add group holds seven more nullable weekday decimals in the same Mon to Sun order.
		/// It uses the same column type and the same change-notification pattern as Ideal and Norm.
		/// </summary>
		private System.Nullable<decimal> _AddMon;

		private System.Nullable<decimal> _AddTue;

		private System.Nullable<decimal> _AddWed;

		private System.Nullable<decimal> _AddThu;

		private System.Nullable<decimal> _AddFri;

		private System.Nullable<decimal> _AddSat;

		private System.Nullable<decimal> _AddSun;

		/// <summary>
		/// The OfficeHrs group holds one start field and one end field per day. The two are stored
		/// independently, and setting one never changes the other.
		/// </summary>
		private System.Nullable<System.DateTime> _OfficeHrsMonStart;

		private System.Nullable<System.DateTime> _OfficeHrsMonEnd;

		private System.Nullable<System.DateTime> _OfficeHrsTueStart;

		private System.Nullable<System.DateTime> _OfficeHrsTueEnd;

		private System.Nullable<System.DateTime> _OfficeHrsWedStart;

		private System.Nullable<System.DateTime> _OfficeHrsWedEnd;

		private System.Nullable<System.DateTime> _OfficeHrsThuStart;

		private System.Nullable<System.DateTime> _OfficeHrsThuEnd;

		private System.Nullable<System.DateTime> _OfficeHrsFriStart;

		private System.Nullable<System.DateTime> _OfficeHrsFriEnd;

		private System.Nullable<System.DateTime> _OfficeHrsSatStart;

		private System.Nullable<System.DateTime> _OfficeHrsSatEnd;

		private System.Nullable<System.DateTime> _OfficeHrsSunStart;

		private System.Nullable<System.DateTime> _OfficeHrsSunEnd;
		
		/// <summary>
		/// LINQ to SQL materializes rows by calling this parameterless constructor. Because every
		/// column names a Storage field, it then writes the backing fields directly, so loading a
		/// row raises no change events.
		/// </summary>
		public ResCapProfileStandard()
		{
		}

		/// <summary>
		/// ResTypeId is the only IsPrimaryKey column, so it alone decides entity identity in the
		/// DataContext. LINQ to SQL does not accept a change to an identity member of a tracked
		/// entity, so assign it before the entity is inserted or attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResTypeId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int ResTypeId
		{
			get
			{
				return this._ResTypeId;
			}
			set
			{
				// Assigning the value the entity already holds returns without raising either
				// event. The entity is then not marked as modified.
				if ((this._ResTypeId != value))
				{
					this.SendPropertyChanging();
					this._ResTypeId = value;
					this.SendPropertyChanged("ResTypeId");
				}
			}
		}

		/// <summary>
		/// Decimal(4,2) allows four digits, two of them after the point, so the column stores
		/// values from -99.99 to 99.99. A value outside that range is accepted here but only
		/// reaches the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdealMon", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> IdealMon
		{
			get
			{
				return this._IdealMon;
			}
			set
			{
				// This uses the lifted != for decimal?. Null compared with null counts as equal,
				// so nothing is raised. Null compared with 0 differs, so the events fire. 2.0m and
				// 2.00m compare as equal, so changing only the scale raises no event and stores
				// nothing.
				if ((this._IdealMon != value))
				{
					// PropertyChanging must come before the write so that a listener can still
					// read the old value. LINQ to SQL uses this moment to record the original
					// state of the entity. Swapping the order would let the new value be captured
					// as the original.
					this.SendPropertyChanging();
					this._IdealMon = value;
					this.SendPropertyChanged("IdealMon");
				}
			}
		}

		/// <summary>
		/// IdealThu sits between Mon and Wed here. Its column binding comes only from Storage
		/// "_IdealThu", so moving the property would not change the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdealThu", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> IdealThu
		{
			get
			{
				return this._IdealThu;
			}
			set
			{
				if ((this._IdealThu != value))
				{
					this.SendPropertyChanging();
					this._IdealThu = value;
					this.SendPropertyChanged("IdealThu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdealWed", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> IdealWed
		{
			get
			{
				return this._IdealWed;
			}
			set
			{
				if ((this._IdealWed != value))
				{
					this.SendPropertyChanging();
					this._IdealWed = value;
					this.SendPropertyChanged("IdealWed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdealTue", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> IdealTue
		{
			get
			{
				return this._IdealTue;
			}
			set
			{
				if ((this._IdealTue != value))
				{
					this.SendPropertyChanging();
					this._IdealTue = value;
					this.SendPropertyChanged("IdealTue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdealFri", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> IdealFri
		{
			get
			{
				return this._IdealFri;
			}
			set
			{
				if ((this._IdealFri != value))
				{
					this.SendPropertyChanging();
					this._IdealFri = value;
					this.SendPropertyChanged("IdealFri");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdealSat", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> IdealSat
		{
			get
			{
				return this._IdealSat;
			}
			set
			{
				if ((this._IdealSat != value))
				{
					this.SendPropertyChanging();
					this._IdealSat = value;
					this.SendPropertyChanged("IdealSat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdealSun", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> IdealSun
		{
			get
			{
				return this._IdealSun;
			}
			set
			{
				if ((this._IdealSun != value))
				{
					this.SendPropertyChanging();
					this._IdealSun = value;
					this.SendPropertyChanged("IdealSun");
				}
			}
		}

		/// <summary>
		/// The Norm properties follow the Ideal pattern with the same Decimal(4,2) range. A change
		/// raises PropertyChanged with the exact property name, here "NormMon", which bindings
		/// match against.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormMon", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> NormMon
		{
			get
			{
				return this._NormMon;
			}
			set
			{
				if ((this._NormMon != value))
				{
					this.SendPropertyChanging();
					this._NormMon = value;
					this.SendPropertyChanged("NormMon");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormTue", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> NormTue
		{
			get
			{
				return this._NormTue;
			}
			set
			{
				if ((this._NormTue != value))
				{
					this.SendPropertyChanging();
					this._NormTue = value;
					this.SendPropertyChanged("NormTue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormWed", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> NormWed
		{
			get
			{
				return this._NormWed;
			}
			set
			{
				if ((this._NormWed != value))
				{
					this.SendPropertyChanging();
					this._NormWed = value;
					this.SendPropertyChanged("NormWed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormThu", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> NormThu
		{
			get
			{
				return this._NormThu;
			}
			set
			{
				if ((this._NormThu != value))
				{
					this.SendPropertyChanging();
					this._NormThu = value;
					this.SendPropertyChanged("NormThu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormFri", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> NormFri
		{
			get
			{
				return this._NormFri;
			}
			set
			{
				if ((this._NormFri != value))
				{
					// Changes for Friday, like those for every other day, are raised with the
					// shared nameless changing args first and the named changed args second.
					this.SendPropertyChanging();
					this._NormFri = value;
					this.SendPropertyChanged("NormFri");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormSat", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> NormSat
		{
			get
			{
				return this._NormSat;
			}
			set
			{
				if ((this._NormSat != value))
				{
					this.SendPropertyChanging();
					this._NormSat = value;
					this.SendPropertyChanged("NormSat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormSun", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> NormSun
		{
			get
			{
				return this._NormSun;
			}
			set
			{
				if ((this._NormSun != value))
				{
					this.SendPropertyChanging();
					this._NormSun = value;
					this.SendPropertyChanged("NormSun");
				}
			}
		}

		/// <summary>
		/// The Add properties repeat the Decimal(4,2) mapping and setter pattern once more. Each of
		/// the three groups can be null for a given day without affecting the other two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddMon", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> AddMon
		{
			get
			{
				return this._AddMon;
			}
			set
			{
				if ((this._AddMon != value))
				{
					this.SendPropertyChanging();
					this._AddMon = value;
					this.SendPropertyChanged("AddMon");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddTue", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> AddTue
		{
			get
			{
				return this._AddTue;
			}
			set
			{
				if ((this._AddTue != value))
				{
					this.SendPropertyChanging();
					this._AddTue = value;
					this.SendPropertyChanged("AddTue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddWed", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> AddWed
		{
			get
			{
				return this._AddWed;
			}
			set
			{
				if ((this._AddWed != value))
				{
					this.SendPropertyChanging();
					this._AddWed = value;
					this.SendPropertyChanged("AddWed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddThu", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> AddThu
		{
			get
			{
				return this._AddThu;
			}
			set
			{
				if ((this._AddThu != value))
				{
					this.SendPropertyChanging();
					this._AddThu = value;
					this.SendPropertyChanged("AddThu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddFri", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> AddFri
		{
			get
			{
				return this._AddFri;
			}
			set
			{
				if ((this._AddFri != value))
				{
					this.SendPropertyChanging();
					this._AddFri = value;
					this.SendPropertyChanged("AddFri");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddSat", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> AddSat
		{
			get
			{
				return this._AddSat;
			}
			set
			{
				if ((this._AddSat != value))
				{
					this.SendPropertyChanging();
					this._AddSat = value;
					this.SendPropertyChanged("AddSat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddSun", DbType = "Decimal(4,2)")]
		public System.Nullable<decimal> AddSun
		{
			get
			{
				return this._AddSun;
			}
			set
			{
				if ((this._AddSun != value))
				{
					this.SendPropertyChanging();
					this._AddSun = value;
					this.SendPropertyChanged("AddSun");
				}
			}
		}

		/// <summary>
		/// The start of the Monday office hours is stored as a full nullable DateTime in a DateTime
		/// column. Null leaves the database value unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsMonStart", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsMonStart
		{
			get
			{
				return this._OfficeHrsMonStart;
			}
			set
			{
				// DateTime equality compares only ticks and ignores Kind. A value that differs
				// from the stored one only in Kind counts as unchanged, so it is neither stored
				// nor reported.
				if ((this._OfficeHrsMonStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonStart = value;
					this.SendPropertyChanged("OfficeHrsMonStart");
				}
			}
		}

		/// <summary>
		/// The end time for Monday is a separate column. Setting it raises its own pair of events
		/// with the name "OfficeHrsMonEnd".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsMonEnd", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsMonEnd
		{
			get
			{
				return this._OfficeHrsMonEnd;
			}
			set
			{
				if ((this._OfficeHrsMonEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonEnd = value;
					this.SendPropertyChanged("OfficeHrsMonEnd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsTueStart", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsTueStart
		{
			get
			{
				return this._OfficeHrsTueStart;
			}
			set
			{
				if ((this._OfficeHrsTueStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueStart = value;
					this.SendPropertyChanged("OfficeHrsTueStart");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsTueEnd", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsTueEnd
		{
			get
			{
				return this._OfficeHrsTueEnd;
			}
			set
			{
				if ((this._OfficeHrsTueEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueEnd = value;
					this.SendPropertyChanged("OfficeHrsTueEnd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsWedStart", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsWedStart
		{
			get
			{
				return this._OfficeHrsWedStart;
			}
			set
			{
				if ((this._OfficeHrsWedStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedStart = value;
					this.SendPropertyChanged("OfficeHrsWedStart");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsWedEnd", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsWedEnd
		{
			get
			{
				return this._OfficeHrsWedEnd;
			}
			set
			{
				if ((this._OfficeHrsWedEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedEnd = value;
					this.SendPropertyChanged("OfficeHrsWedEnd");
				}
			}
		}

		/// <summary>
		/// Thursday's start pairs with OfficeHrsThuEnd below in the same way as the other days.
		/// Each member of the pair keeps its own equality check and events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsThuStart", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsThuStart
		{
			get
			{
				return this._OfficeHrsThuStart;
			}
			set
			{
				if ((this._OfficeHrsThuStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuStart = value;
					this.SendPropertyChanged("OfficeHrsThuStart");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsThuEnd", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsThuEnd
		{
			get
			{
				return this._OfficeHrsThuEnd;
			}
			set
			{
				if ((this._OfficeHrsThuEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuEnd = value;
					this.SendPropertyChanged("OfficeHrsThuEnd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsFriStart", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsFriStart
		{
			get
			{
				return this._OfficeHrsFriStart;
			}
			set
			{
				if ((this._OfficeHrsFriStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriStart = value;
					this.SendPropertyChanged("OfficeHrsFriStart");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsFriEnd", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsFriEnd
		{
			get
			{
				return this._OfficeHrsFriEnd;
			}
			set
			{
				if ((this._OfficeHrsFriEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriEnd = value;
					this.SendPropertyChanged("OfficeHrsFriEnd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsSatStart", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSatStart
		{
			get
			{
				return this._OfficeHrsSatStart;
			}
			set
			{
				if ((this._OfficeHrsSatStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatStart = value;
					this.SendPropertyChanged("OfficeHrsSatStart");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsSatEnd", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSatEnd
		{
			get
			{
				return this._OfficeHrsSatEnd;
			}
			set
			{
				if ((this._OfficeHrsSatEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatEnd = value;
					this.SendPropertyChanged("OfficeHrsSatEnd");
				}
			}
		}

		/// <summary>
		/// Sunday's pair is the last in the sequence and maps to its own two DateTime columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsSunStart", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSunStart
		{
			get
			{
				return this._OfficeHrsSunStart;
			}
			set
			{
				if ((this._OfficeHrsSunStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunStart = value;
					this.SendPropertyChanged("OfficeHrsSunStart");
				}
			}
		}

		/// <summary>
		/// The last mapped column. Its setter ends the repeated pattern that the two protected
		/// helpers below support.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OfficeHrsSunEnd", DbType = "DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSunEnd
		{
			get
			{
				return this._OfficeHrsSunEnd;
			}
			set
			{
				if ((this._OfficeHrsSunEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunEnd = value;
					this.SendPropertyChanged("OfficeHrsSunEnd");
				}
			}
		}

		/// <summary>
		/// Raised by every setter just before a real change, always with the shared empty-name
		/// args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field has been written, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every setter calls this before writing its field. It is virtual, so a derived type can
		/// intercept the notification or replace it.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			// With no subscriber attached, for example on an entity that is neither tracked nor
			// bound, the raise is skipped and the setter still stores the value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the property name as a literal from the calling setter. A name that does not
		/// match a property would not be matched by a binding that is looking for a real property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a new args object is built on each raise because it
				// carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
