/*
 * Maps each row of the dbo.PricelistPresentationLayer table to an object for LINQ to SQL, with a
 * database-generated key, four nullable integer columns and five nullable decimal columns of fixed
 * precision. Every property setter follows the same sequence: compare with the stored value, call
 * a partial Changing hook, raise PropertyChanging, write the field, raise PropertyChanged with the
 * property name, then call a partial Changed hook. A DataContext or other listener that subscribes
 * to PropertyChanging can capture the row's original state before any field is replaced. Both
 * events are raised through two protected virtual helpers, which a subclass can override to change
 * how notification happens.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PricelistPresentationLayer")]
	public partial class PricelistPresentationLayer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and all properties, so raising PropertyChanging allocates
		/// nothing but gives handlers no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity primary key, which is 0 until an insert completes and the value
		/// generated by the database is synced back.
		/// </summary>
		private int _RecordId;
		
		private System.Nullable<int> _PriceListId;
		
		private System.Nullable<int> _EmployeeGroupingType;
		
		private System.Nullable<int> _EmployeeGroupingId;
		
		private System.Nullable<int> _ActivityId;
		
		private System.Nullable<decimal> _HourSale;
		
		private System.Nullable<decimal> _MaterialsUnitSale;
		
		private System.Nullable<decimal> _MaxPerTimeEntry;
		
		private System.Nullable<decimal> _ExternalProfitFactor;
		
		private System.Nullable<decimal> _ExternalCost;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Each column has a Changing hook that receives the incoming value and a Changed hook run
		/// after the write; unimplemented hooks and their calls are dropped by the language.
		/// </summary>
		partial void OnCreated();
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnPriceListIdChanging(System.Nullable<int> value);
		partial void OnPriceListIdChanged();
		partial void OnEmployeeGroupingTypeChanging(System.Nullable<int> value);
		partial void OnEmployeeGroupingTypeChanged();
		partial void OnEmployeeGroupingIdChanging(System.Nullable<int> value);
		partial void OnEmployeeGroupingIdChanged();
		partial void OnActivityIdChanging(System.Nullable<int> value);
		partial void OnActivityIdChanged();
		partial void OnHourSaleChanging(System.Nullable<decimal> value);
		partial void OnHourSaleChanged();
		partial void OnMaterialsUnitSaleChanging(System.Nullable<decimal> value);
		partial void OnMaterialsUnitSaleChanged();
		partial void OnMaxPerTimeEntryChanging(System.Nullable<decimal> value);
		partial void OnMaxPerTimeEntryChanged();
		partial void OnExternalProfitFactorChanging(System.Nullable<decimal> value);
		partial void OnExternalProfitFactorChanged();
		partial void OnExternalCostChanging(System.Nullable<decimal> value);
		partial void OnExternalCostChanged();
		#endregion
		
		/// <summary>
		/// Only the OnCreated hook runs, so RecordId is 0 and every other column is null on a new
		/// object.
		/// </summary>
		public PricelistPresentationLayer()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// An equal value skips all hooks and events; the changing event must precede the
				// write so a tracker can still read the original value, and the changed event
				// follows it.
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListId", DbType="Int")]
		public System.Nullable<int> PriceListId
		{
			get
			{
				return this._PriceListId;
			}
			set
			{
				// Nullable comparison treats null and a number as different, so clearing the value
				// to null still raises both events.
				if ((this._PriceListId != value))
				{
					this.OnPriceListIdChanging(value);
					this.SendPropertyChanging();
					this._PriceListId = value;
					this.SendPropertyChanged("PriceListId");
					this.OnPriceListIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeGroupingType", DbType="Int")]
		public System.Nullable<int> EmployeeGroupingType
		{
			get
			{
				return this._EmployeeGroupingType;
			}
			set
			{
				if ((this._EmployeeGroupingType != value))
				{
					this.OnEmployeeGroupingTypeChanging(value);
					this.SendPropertyChanging();
					this._EmployeeGroupingType = value;
					this.SendPropertyChanged("EmployeeGroupingType");
					this.OnEmployeeGroupingTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeGroupingId", DbType="Int")]
		public System.Nullable<int> EmployeeGroupingId
		{
			get
			{
				return this._EmployeeGroupingId;
			}
			set
			{
				if ((this._EmployeeGroupingId != value))
				{
					this.OnEmployeeGroupingIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeGroupingId = value;
					this.SendPropertyChanged("EmployeeGroupingId");
					this.OnEmployeeGroupingIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int")]
		public System.Nullable<int> ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this.OnActivityIdChanging(value);
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged("ActivityId");
					this.OnActivityIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) allows 18 digits with 2 after the point, so the column holds at most
		/// 9999999999999999.99 in magnitude.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HourSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> HourSale
		{
			get
			{
				return this._HourSale;
			}
			set
			{
				// Decimal equality ignores trailing zeros: changing 1.5 to 1.50 compares equal and
				// raises no events, though the stored scale stays 1.
				if ((this._HourSale != value))
				{
					this.OnHourSaleChanging(value);
					this.SendPropertyChanging();
					this._HourSale = value;
					this.SendPropertyChanged("HourSale");
					this.OnHourSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialsUnitSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MaterialsUnitSale
		{
			get
			{
				return this._MaterialsUnitSale;
			}
			set
			{
				if ((this._MaterialsUnitSale != value))
				{
					this.OnMaterialsUnitSaleChanging(value);
					this.SendPropertyChanging();
					this._MaterialsUnitSale = value;
					this.SendPropertyChanged("MaterialsUnitSale");
					this.OnMaterialsUnitSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Uses the same Decimal(18,2) column shape as HourSale and MaterialsUnitSale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPerTimeEntry", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MaxPerTimeEntry
		{
			get
			{
				return this._MaxPerTimeEntry;
			}
			set
			{
				if ((this._MaxPerTimeEntry != value))
				{
					this.OnMaxPerTimeEntryChanging(value);
					this.SendPropertyChanging();
					this._MaxPerTimeEntry = value;
					this.SendPropertyChanged("MaxPerTimeEntry");
					this.OnMaxPerTimeEntryChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,4) keeps 4 places after the point and 6 before, so values range up to
		/// 999999.9999, e.g. 1.2500 fits but 1234567 does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalProfitFactor", DbType="Decimal(10,4)")]
		public System.Nullable<decimal> ExternalProfitFactor
		{
			get
			{
				return this._ExternalProfitFactor;
			}
			set
			{
				if ((this._ExternalProfitFactor != value))
				{
					this.OnExternalProfitFactorChanging(value);
					this.SendPropertyChanging();
					this._ExternalProfitFactor = value;
					this.SendPropertyChanged("ExternalProfitFactor");
					this.OnExternalProfitFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Decimal(18,2) column; null and 0 are distinct values here and switching between
		/// them raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExternalCost
		{
			get
			{
				return this._ExternalCost;
			}
			set
			{
				if ((this._ExternalCost != value))
				{
					this.OnExternalCostChanging(value);
					this.SendPropertyChanging();
					this._ExternalCost = value;
					this.SendPropertyChanged("ExternalCost");
					this.OnExternalCostChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers first, so an object no one listens to changes its fields without
		/// any event.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Builds a fresh argument per call carrying the exact property name passed by the
			// setter.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
